namespace ZenleRex.TDD_SOAP {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("RC62Slip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public class RC62SlipType {
        private string taxYearField;
        private SlipVersionDescriptionType slipVersionDescriptionField;
        private RC62SlipTypeUniversalChildCareBenefitPaymentAmount universalChildCareBenefitPaymentAmountField;
        private RC62SlipTypeUniversalChildCareBenefitRepaymentAmount universalChildCareBenefitRepaymentAmountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }

        public SlipVersionDescriptionType SlipVersionDescription {
            get {
                return this.slipVersionDescriptionField;
            }
            set {
                this.slipVersionDescriptionField = value;
            }
        }

        public RC62SlipTypeUniversalChildCareBenefitPaymentAmount UniversalChildCareBenefitPaymentAmount {
            get {
                return this.universalChildCareBenefitPaymentAmountField;
            }
            set {
                this.universalChildCareBenefitPaymentAmountField = value;
            }
        }

        public RC62SlipTypeUniversalChildCareBenefitRepaymentAmount UniversalChildCareBenefitRepaymentAmount {
            get {
                return this.universalChildCareBenefitRepaymentAmountField;
            }
            set {
                this.universalChildCareBenefitRepaymentAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("T5Slip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public class T5SlipType {
        private string taxYearField;
        private SlipVersionDescriptionType slipVersionDescriptionField;
        private NameType payerNameField;
        private T5SlipTypeActualNonEligibleDividendAmount actualNonEligibleDividendAmountField;
        private T5SlipTypeTaxableNonEligibleDividendAmount taxableNonEligibleDividendAmountField;
        private T5SlipTypeNonEligibleDividendTaxCreditAmount nonEligibleDividendTaxCreditAmountField;
        private T5SlipTypeCanadianInterestAmount canadianInterestAmountField;
        private T5SlipTypeCapitalGainDividendAmount capitalGainDividendAmountField;
        private T5SlipTypeReportedSlipRecipientTypeCode reportedSlipRecipientTypeCodeField;
        private T5SlipTypeActualEligibleDividendAmount actualEligibleDividendAmountField;
        private T5SlipTypeTaxableEligibleDividendAmount taxableEligibleDividendAmountField;
        private T5SlipTypeEligibleDividentTaxCreditAmount eligibleDividentTaxCreditAmountField;
        private T5SlipTypeCurrencyTypeCode currencyTypeCodeField;
        private T5SlipTypeCanadianSourceOtherIncomeAmount canadianSourceOtherIncomeAmountField;
        private T5SlipTypeForeignIncomeTaxPaidAmount foreignIncomeTaxPaidAmountField;
        private T5SlipTypeForeignSourceIncomeAmount foreignSourceIncomeAmountField;
        private T5SlipTypeCanadianSourceRoyaltyAmount canadianSourceRoyaltyAmountField;
        private T5SlipTypeAnnuityAccruedIncomeAmount annuityAccruedIncomeAmountField;
        private T5SlipTypeLinkedNoteAccruedInterestAmount linkedNoteAccruedInterestAmountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }

        public SlipVersionDescriptionType SlipVersionDescription {
            get {
                return this.slipVersionDescriptionField;
            }
            set {
                this.slipVersionDescriptionField = value;
            }
        }

        public NameType PayerName {
            get {
                return this.payerNameField;
            }
            set {
                this.payerNameField = value;
            }
        }

        public T5SlipTypeActualNonEligibleDividendAmount ActualNonEligibleDividendAmount {
            get {
                return this.actualNonEligibleDividendAmountField;
            }
            set {
                this.actualNonEligibleDividendAmountField = value;
            }
        }

        public T5SlipTypeTaxableNonEligibleDividendAmount TaxableNonEligibleDividendAmount {
            get {
                return this.taxableNonEligibleDividendAmountField;
            }
            set {
                this.taxableNonEligibleDividendAmountField = value;
            }
        }

        public T5SlipTypeNonEligibleDividendTaxCreditAmount NonEligibleDividendTaxCreditAmount {
            get {
                return this.nonEligibleDividendTaxCreditAmountField;
            }
            set {
                this.nonEligibleDividendTaxCreditAmountField = value;
            }
        }

        public T5SlipTypeCanadianInterestAmount CanadianInterestAmount {
            get {
                return this.canadianInterestAmountField;
            }
            set {
                this.canadianInterestAmountField = value;
            }
        }

        public T5SlipTypeCapitalGainDividendAmount CapitalGainDividendAmount {
            get {
                return this.capitalGainDividendAmountField;
            }
            set {
                this.capitalGainDividendAmountField = value;
            }
        }

        public T5SlipTypeReportedSlipRecipientTypeCode ReportedSlipRecipientTypeCode {
            get {
                return this.reportedSlipRecipientTypeCodeField;
            }
            set {
                this.reportedSlipRecipientTypeCodeField = value;
            }
        }

        public T5SlipTypeActualEligibleDividendAmount ActualEligibleDividendAmount {
            get {
                return this.actualEligibleDividendAmountField;
            }
            set {
                this.actualEligibleDividendAmountField = value;
            }
        }

        public T5SlipTypeTaxableEligibleDividendAmount TaxableEligibleDividendAmount {
            get {
                return this.taxableEligibleDividendAmountField;
            }
            set {
                this.taxableEligibleDividendAmountField = value;
            }
        }

        public T5SlipTypeEligibleDividentTaxCreditAmount EligibleDividentTaxCreditAmount {
            get {
                return this.eligibleDividentTaxCreditAmountField;
            }
            set {
                this.eligibleDividentTaxCreditAmountField = value;
            }
        }

        public T5SlipTypeCurrencyTypeCode CurrencyTypeCode {
            get {
                return this.currencyTypeCodeField;
            }
            set {
                this.currencyTypeCodeField = value;
            }
        }

        public T5SlipTypeCanadianSourceOtherIncomeAmount CanadianSourceOtherIncomeAmount {
            get {
                return this.canadianSourceOtherIncomeAmountField;
            }
            set {
                this.canadianSourceOtherIncomeAmountField = value;
            }
        }

        public T5SlipTypeForeignIncomeTaxPaidAmount ForeignIncomeTaxPaidAmount {
            get {
                return this.foreignIncomeTaxPaidAmountField;
            }
            set {
                this.foreignIncomeTaxPaidAmountField = value;
            }
        }

        public T5SlipTypeForeignSourceIncomeAmount ForeignSourceIncomeAmount {
            get {
                return this.foreignSourceIncomeAmountField;
            }
            set {
                this.foreignSourceIncomeAmountField = value;
            }
        }

        public T5SlipTypeCanadianSourceRoyaltyAmount CanadianSourceRoyaltyAmount {
            get {
                return this.canadianSourceRoyaltyAmountField;
            }
            set {
                this.canadianSourceRoyaltyAmountField = value;
            }
        }

        public T5SlipTypeAnnuityAccruedIncomeAmount AnnuityAccruedIncomeAmount {
            get {
                return this.annuityAccruedIncomeAmountField;
            }
            set {
                this.annuityAccruedIncomeAmountField = value;
            }
        }

        public T5SlipTypeLinkedNoteAccruedInterestAmount LinkedNoteAccruedInterestAmount {
            get {
                return this.linkedNoteAccruedInterestAmountField;
            }
            set {
                this.linkedNoteAccruedInterestAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("T4RSPSlip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public class T4RSPSlipType {
        private string taxYearField;
        private SlipVersionDescriptionType slipVersionDescriptionField;
        private NameType payerNameField;
        private T4RSPSlipTypeRRSPAnnuityIncomeAmount rRSPAnnuityIncomeAmountField;
        private T4RSPSlipTypeRRSPSpouseRefundAmount rRSPSpouseRefundAmountField;
        private T4RSPSlipTypeRRSPExcessContributionRefundAmount rRSPExcessContributionRefundAmountField;
        private T4RSPSlipTypeRRSPWithdrawalCommutationAmount rRSPWithdrawalCommutationAmountField;
        private T4RSPSlipTypeLLPWithdrawalAmount lLPWithdrawalAmountField;
        private T4RSPSlipTypeRRSPDeregistrationAmount rRSPDeregistrationAmountField;
        private T4RSPSlipTypeHBPWithdrawalAmount hBPWithdrawalAmountField;
        private T4RSPSlipTypeOtherIncomeDeductionAmount otherIncomeDeductionAmountField;
        private T4RSPSlipTypeIncomeTaxDeductedAmount incomeTaxDeductedAmountField;
        private T4RSPSlipTypeDeceasedAnnuitantRRSPAmount deceasedAnnuitantRRSPAmountField;
        private T4RSPSlipTypeMarriageBreakdownTransferAmount marriageBreakdownTransferAmountField;
        private T4RSPSlipTypeRRSPSpouseContributionIndicator rRSPSpouseContributionIndicatorField;
        private T4RSPSlipTypeRRSPAdvancedLifeDeferredAnnuityAmount rRSPAdvancedLifeDeferredAnnuityAmountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }

        public SlipVersionDescriptionType SlipVersionDescription {
            get {
                return this.slipVersionDescriptionField;
            }
            set {
                this.slipVersionDescriptionField = value;
            }
        }

        public NameType PayerName {
            get {
                return this.payerNameField;
            }
            set {
                this.payerNameField = value;
            }
        }

        public T4RSPSlipTypeRRSPAnnuityIncomeAmount RRSPAnnuityIncomeAmount {
            get {
                return this.rRSPAnnuityIncomeAmountField;
            }
            set {
                this.rRSPAnnuityIncomeAmountField = value;
            }
        }

        public T4RSPSlipTypeRRSPSpouseRefundAmount RRSPSpouseRefundAmount {
            get {
                return this.rRSPSpouseRefundAmountField;
            }
            set {
                this.rRSPSpouseRefundAmountField = value;
            }
        }

        public T4RSPSlipTypeRRSPExcessContributionRefundAmount RRSPExcessContributionRefundAmount {
            get {
                return this.rRSPExcessContributionRefundAmountField;
            }
            set {
                this.rRSPExcessContributionRefundAmountField = value;
            }
        }

        public T4RSPSlipTypeRRSPWithdrawalCommutationAmount RRSPWithdrawalCommutationAmount {
            get {
                return this.rRSPWithdrawalCommutationAmountField;
            }
            set {
                this.rRSPWithdrawalCommutationAmountField = value;
            }
        }

        public T4RSPSlipTypeLLPWithdrawalAmount LLPWithdrawalAmount {
            get {
                return this.lLPWithdrawalAmountField;
            }
            set {
                this.lLPWithdrawalAmountField = value;
            }
        }

        public T4RSPSlipTypeRRSPDeregistrationAmount RRSPDeregistrationAmount {
            get {
                return this.rRSPDeregistrationAmountField;
            }
            set {
                this.rRSPDeregistrationAmountField = value;
            }
        }

        public T4RSPSlipTypeHBPWithdrawalAmount HBPWithdrawalAmount {
            get {
                return this.hBPWithdrawalAmountField;
            }
            set {
                this.hBPWithdrawalAmountField = value;
            }
        }

        public T4RSPSlipTypeOtherIncomeDeductionAmount OtherIncomeDeductionAmount {
            get {
                return this.otherIncomeDeductionAmountField;
            }
            set {
                this.otherIncomeDeductionAmountField = value;
            }
        }

        public T4RSPSlipTypeIncomeTaxDeductedAmount IncomeTaxDeductedAmount {
            get {
                return this.incomeTaxDeductedAmountField;
            }
            set {
                this.incomeTaxDeductedAmountField = value;
            }
        }

        public T4RSPSlipTypeDeceasedAnnuitantRRSPAmount DeceasedAnnuitantRRSPAmount {
            get {
                return this.deceasedAnnuitantRRSPAmountField;
            }
            set {
                this.deceasedAnnuitantRRSPAmountField = value;
            }
        }

        public T4RSPSlipTypeMarriageBreakdownTransferAmount MarriageBreakdownTransferAmount {
            get {
                return this.marriageBreakdownTransferAmountField;
            }
            set {
                this.marriageBreakdownTransferAmountField = value;
            }
        }

        public T4RSPSlipTypeRRSPSpouseContributionIndicator RRSPSpouseContributionIndicator {
            get {
                return this.rRSPSpouseContributionIndicatorField;
            }
            set {
                this.rRSPSpouseContributionIndicatorField = value;
            }
        }

        public T4RSPSlipTypeRRSPAdvancedLifeDeferredAnnuityAmount RRSPAdvancedLifeDeferredAnnuityAmount {
            get {
                return this.rRSPAdvancedLifeDeferredAnnuityAmountField;
            }
            set {
                this.rRSPAdvancedLifeDeferredAnnuityAmountField = value;
            }
        }
    }
}
