namespace ZenleRex.TDD_SOAP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("T4ASlip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public class T4ASlipType {
        
        private string taxYearField;
        
        private SlipVersionDescriptionType slipVersionDescriptionField;
        
        private NameType payerNameField;
        
        private T4ASlipTypePensionSuperannuationPaymentAmount pensionSuperannuationPaymentAmountField;
        
        private T4ASlipTypeLumpSumPaymentAmount lumpSumPaymentAmountField;
        
        private T4ASlipTypeSelfEmploymentCommissionIncomeAmount selfEmploymentCommissionIncomeAmountField;
        
        private T4ASlipTypeIncomeTaxDeductedAmount incomeTaxDeductedAmountField;
        
        private T4ASlipTypeAnnuityIncomeAmount annuityIncomeAmountField;
        
        private T4ASlipTypeServiceFeeIncomeAmount serviceFeeIncomeAmountField;
        
        private T4ASlipTypeEmployerSponsoredPensionRecipientNumber employerSponsoredPensionRecipientNumberField;
        
        private T4ASlipTypeOtherIncomeAmount otherIncomeAmountField;
        
        private T4ASlipTypePatronageAllocationIncomeAmount patronageAllocationIncomeAmountField;
        
        private T4ASlipTypePastServicePensionPlanContributionAmount pastServicePensionPlanContributionAmountField;
        
        private T4ASlipTypePensionAdjustmentAmount pensionAdjustmentAmountField;
        
        private T4ASlipTypeEmployerSponsoredPlanRegistrationNumber employerSponsoredPlanRegistrationNumberField;
        
        private T4ASlipTypeRESPAccumulatedIncomePaymentAmount rESPAccumulatedIncomePaymentAmountField;
        
        private T4ASlipTypeRESPEducationalAssistancePaymentAmount rESPEducationalAssistancePaymentAmountField;
        
        private T4ASlipTypeCharitableDonationAmount charitableDonationAmountField;
        
        private T4ASlipTypeNonResidentLumpSumTransferredAmount nonResidentLumpSumTransferredAmountField;
        
        private T4ASlipTypeResearchGrantAmount researchGrantAmountField;
        
        private T4ASlipTypeScholarshipBursaryIncomeAmount scholarshipBursaryIncomeAmountField;
        
        private T4ASlipTypeDeathBenefitAmount deathBenefitAmountField;
        
        private T4ASlipTypeWageLossReplacementPlanPaymentAmount wageLossReplacementPlanPaymentAmountField;
        
        private T4ASlipTypeEligibleRegisteredPensionPlanLumpSumPaymentAmount eligibleRegisteredPensionPlanLumpSumPaymentAmountField;
        
        private T4ASlipTypeUnregisteredPensionPlanBenefitAmount unregisteredPensionPlanBenefitAmountField;
        
        private T4ASlipTypePriorAccruedPensionLumpSumPaymentAmount priorAccruedPensionLumpSumPaymentAmountField;
        
        private T4ASlipTypeIncomeAveragingAnnuityContractPaymentAmount incomeAveragingAnnuityContractPaymentAmountField;
        
        private T4ASlipTypeDeferredProfitSharingPlanInstalmentAnnuityAmount deferredProfitSharingPlanInstalmentAnnuityAmountField;
        
        private T4ASlipTypeMedicalTravelAssistanceAmount medicalTravelAssistanceAmountField;
        
        private T4ASlipTypeShareholderLoanBenefitAmount shareholderLoanBenefitAmountField;
        
        private T4ASlipTypeMedicalInsurancePremiumBenefitAmount medicalInsurancePremiumBenefitAmountField;
        
        private T4ASlipTypeGroupTermLifeInsuranceBenefitAmount groupTermLifeInsuranceBenefitAmountField;
        
        private T4ASlipTypeNonSubscriberRESPAccumulatedIncomePaymentAmount nonSubscriberRESPAccumulatedIncomePaymentAmountField;
        
        private T4ASlipTypeRevokedDeferredProfitSharingPlanPaymentAmount revokedDeferredProfitSharingPlanPaymentAmountField;
        
        private T4ASlipTypeSpecialWorkSiteBoardLodgingBenefitAmount specialWorkSiteBoardLodgingBenefitAmountField;
        
        private T4ASlipTypePensionSuperannuationDisabilityBenefitAmount pensionSuperannuationDisabilityBenefitAmountField;
        
        private T4ASlipTypePriorPastServiceRegisteredPensionPlanContributorAmount priorPastServiceRegisteredPensionPlanContributorAmountField;
        
        private T4ASlipTypeVeteranBenefitAmount veteranBenefitAmountField;
        
        private T4ASlipTypeVeteranBenefitEligibleForPensionSplittingAmount veteranBenefitEligibleForPensionSplittingAmountField;
        
        private T4ASlipTypeAgriculturalTaxDeferredPatronageDividendAmount agriculturalTaxDeferredPatronageDividendAmountField;
        
        private T4ASlipTypeApprenticeshipIncentiveCompletionGrantAmount apprenticeshipIncentiveCompletionGrantAmountField;
        
        private T4ASlipTypeRegisteredDisabilitySavingsPlanPaymentAmount registeredDisabilitySavingsPlanPaymentAmountField;
        
        private T4ASlipTypeWageEarnerProtectionProgramPaymentAmount wageEarnerProtectionProgramPaymentAmountField;
        
        private T4ASlipTypeVariablePensionBenefitAmount variablePensionBenefitAmountField;
        
        private T4ASlipTypeTaxableTaxFreeSavingsAccountPaymentAmount taxableTaxFreeSavingsAccountPaymentAmountField;
        
        private T4ASlipTypeRecipientPaidPrivateHealthServicePlanPremiumAmount recipientPaidPrivateHealthServicePlanPremiumAmountField;
        
        private T4ASlipTypeParentOfMurderedMissingChildIncomeSupportAmount parentOfMurderedMissingChildIncomeSupportAmountField;
        
        private T4ASlipTypeIndianTaxExemptEligibleRetiringAllowanceAmount indianTaxExemptEligibleRetiringAllowanceAmountField;
        
        private T4ASlipTypeIndianTaxExemptNonEligibleRetiringAllowanceAmount indianTaxExemptNonEligibleRetiringAllowanceAmountField;
        
        private T4ASlipTypeIndianTaxExemptOtherIncomeAmount indianTaxExemptOtherIncomeAmountField;
        
        private T4ASlipTypeIndianTaxExemptPensionSuperannuationPaymentAmount indianTaxExemptPensionSuperannuationPaymentAmountField;
        
        private T4ASlipTypeIndianTaxExemptLumpSumIncomeAmount indianTaxExemptLumpSumIncomeAmountField;
        
        private T4ASlipTypeLabourAdjustmentBenefitActAppropriationActPaymentAmount labourAdjustmentBenefitActAppropriationActPaymentAmountField;
        
        private T4ASlipTypeSupplementaryUnemploymentBenefitPlanPaymentAmount supplementaryUnemploymentBenefitPlanPaymentAmountField;
        
        private T4ASlipTypeEmploymentCashAwardPrizeAmount employmentCashAwardPrizeAmountField;
        
        private T4ASlipTypeBankruptcyWageSettlementPaymentAmount bankruptcyWageSettlementPaymentAmountField;
        
        private T4ASlipTypeNonEligibleLumpSumPaymentAmount nonEligibleLumpSumPaymentAmountField;
        
        private T4ASlipTypePriorPastServiceRegisteredPensionPlanNonContributorAmount priorPastServiceRegisteredPensionPlanNonContributorAmountField;
        
        private T4ASlipTypeNonEligibleDeferreProfitSharingPlanLumpSumPaymentAmount nonEligibleDeferreProfitSharingPlanLumpSumPaymentAmountField;
        
        private T4ASlipTypeUnregisteredPensionPlanLumpSumPaymentAmount unregisteredPensionPlanLumpSumPaymentAmountField;
        
        private T4ASlipTypePooledRegisteredPensionPlanTaxableIncomePaymentAmount pooledRegisteredPensionPlanTaxableIncomePaymentAmountField;
        
        private T4ASlipTypePooledRegisteredPensionPlanTaxExemptIncomePaymentAmount pooledRegisteredPensionPlanTaxExemptIncomePaymentAmountField;
        
        private T4ASlipTypeAdultBasicEducationTuitionAssistanceAmount adultBasicEducationTuitionAssistanceAmountField;
        
        private T4ASlipTypeCanadaEmergencyResponseBenefitAmount canadaEmergencyResponseBenefitAmountField;
        
        private T4ASlipTypeCanadaEmergencyStudentBenefitAmount canadaEmergencyStudentBenefitAmountField;
        
        private T4ASlipTypeCanadaEmergencyStudentDisabilityDependentBenefitAmount canadaEmergencyStudentDisabilityDependentBenefitAmountField;
        
        private T4ASlipTypeProvincialTerritorialEmergencyBenefitAmount provincialTerritorialEmergencyBenefitAmountField;
        
        private T4ASlipTypePensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmount pensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmountField;
        
        private T4ASlipTypeCanadaRecoveryBenefitAmount canadaRecoveryBenefitAmountField;
        
        private T4ASlipTypeCanadaRecoverySicknessBenefitAmount canadaRecoverySicknessBenefitAmountField;
        
        private T4ASlipTypeCanadaRecoveryCaregivingBenefitAmount canadaRecoveryCaregivingBenefitAmountField;
        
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
        
        public T4ASlipTypePensionSuperannuationPaymentAmount PensionSuperannuationPaymentAmount {
            get {
                return this.pensionSuperannuationPaymentAmountField;
            }
            set {
                this.pensionSuperannuationPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeLumpSumPaymentAmount LumpSumPaymentAmount {
            get {
                return this.lumpSumPaymentAmountField;
            }
            set {
                this.lumpSumPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeSelfEmploymentCommissionIncomeAmount SelfEmploymentCommissionIncomeAmount {
            get {
                return this.selfEmploymentCommissionIncomeAmountField;
            }
            set {
                this.selfEmploymentCommissionIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypeIncomeTaxDeductedAmount IncomeTaxDeductedAmount {
            get {
                return this.incomeTaxDeductedAmountField;
            }
            set {
                this.incomeTaxDeductedAmountField = value;
            }
        }
        
        public T4ASlipTypeAnnuityIncomeAmount AnnuityIncomeAmount {
            get {
                return this.annuityIncomeAmountField;
            }
            set {
                this.annuityIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypeServiceFeeIncomeAmount ServiceFeeIncomeAmount {
            get {
                return this.serviceFeeIncomeAmountField;
            }
            set {
                this.serviceFeeIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypeEmployerSponsoredPensionRecipientNumber EmployerSponsoredPensionRecipientNumber {
            get {
                return this.employerSponsoredPensionRecipientNumberField;
            }
            set {
                this.employerSponsoredPensionRecipientNumberField = value;
            }
        }
        
        public T4ASlipTypeOtherIncomeAmount OtherIncomeAmount {
            get {
                return this.otherIncomeAmountField;
            }
            set {
                this.otherIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypePatronageAllocationIncomeAmount PatronageAllocationIncomeAmount {
            get {
                return this.patronageAllocationIncomeAmountField;
            }
            set {
                this.patronageAllocationIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypePastServicePensionPlanContributionAmount PastServicePensionPlanContributionAmount {
            get {
                return this.pastServicePensionPlanContributionAmountField;
            }
            set {
                this.pastServicePensionPlanContributionAmountField = value;
            }
        }
        
        public T4ASlipTypePensionAdjustmentAmount PensionAdjustmentAmount {
            get {
                return this.pensionAdjustmentAmountField;
            }
            set {
                this.pensionAdjustmentAmountField = value;
            }
        }
        
        public T4ASlipTypeEmployerSponsoredPlanRegistrationNumber EmployerSponsoredPlanRegistrationNumber {
            get {
                return this.employerSponsoredPlanRegistrationNumberField;
            }
            set {
                this.employerSponsoredPlanRegistrationNumberField = value;
            }
        }
        
        public T4ASlipTypeRESPAccumulatedIncomePaymentAmount RESPAccumulatedIncomePaymentAmount {
            get {
                return this.rESPAccumulatedIncomePaymentAmountField;
            }
            set {
                this.rESPAccumulatedIncomePaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeRESPEducationalAssistancePaymentAmount RESPEducationalAssistancePaymentAmount {
            get {
                return this.rESPEducationalAssistancePaymentAmountField;
            }
            set {
                this.rESPEducationalAssistancePaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeCharitableDonationAmount CharitableDonationAmount {
            get {
                return this.charitableDonationAmountField;
            }
            set {
                this.charitableDonationAmountField = value;
            }
        }
        
        public T4ASlipTypeNonResidentLumpSumTransferredAmount NonResidentLumpSumTransferredAmount {
            get {
                return this.nonResidentLumpSumTransferredAmountField;
            }
            set {
                this.nonResidentLumpSumTransferredAmountField = value;
            }
        }
        
        public T4ASlipTypeResearchGrantAmount ResearchGrantAmount {
            get {
                return this.researchGrantAmountField;
            }
            set {
                this.researchGrantAmountField = value;
            }
        }
        
        public T4ASlipTypeScholarshipBursaryIncomeAmount ScholarshipBursaryIncomeAmount {
            get {
                return this.scholarshipBursaryIncomeAmountField;
            }
            set {
                this.scholarshipBursaryIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypeDeathBenefitAmount DeathBenefitAmount {
            get {
                return this.deathBenefitAmountField;
            }
            set {
                this.deathBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeWageLossReplacementPlanPaymentAmount WageLossReplacementPlanPaymentAmount {
            get {
                return this.wageLossReplacementPlanPaymentAmountField;
            }
            set {
                this.wageLossReplacementPlanPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeEligibleRegisteredPensionPlanLumpSumPaymentAmount EligibleRegisteredPensionPlanLumpSumPaymentAmount {
            get {
                return this.eligibleRegisteredPensionPlanLumpSumPaymentAmountField;
            }
            set {
                this.eligibleRegisteredPensionPlanLumpSumPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeUnregisteredPensionPlanBenefitAmount UnregisteredPensionPlanBenefitAmount {
            get {
                return this.unregisteredPensionPlanBenefitAmountField;
            }
            set {
                this.unregisteredPensionPlanBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypePriorAccruedPensionLumpSumPaymentAmount PriorAccruedPensionLumpSumPaymentAmount {
            get {
                return this.priorAccruedPensionLumpSumPaymentAmountField;
            }
            set {
                this.priorAccruedPensionLumpSumPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeIncomeAveragingAnnuityContractPaymentAmount IncomeAveragingAnnuityContractPaymentAmount {
            get {
                return this.incomeAveragingAnnuityContractPaymentAmountField;
            }
            set {
                this.incomeAveragingAnnuityContractPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeDeferredProfitSharingPlanInstalmentAnnuityAmount DeferredProfitSharingPlanInstalmentAnnuityAmount {
            get {
                return this.deferredProfitSharingPlanInstalmentAnnuityAmountField;
            }
            set {
                this.deferredProfitSharingPlanInstalmentAnnuityAmountField = value;
            }
        }
        
        public T4ASlipTypeMedicalTravelAssistanceAmount MedicalTravelAssistanceAmount {
            get {
                return this.medicalTravelAssistanceAmountField;
            }
            set {
                this.medicalTravelAssistanceAmountField = value;
            }
        }
        
        public T4ASlipTypeShareholderLoanBenefitAmount ShareholderLoanBenefitAmount {
            get {
                return this.shareholderLoanBenefitAmountField;
            }
            set {
                this.shareholderLoanBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeMedicalInsurancePremiumBenefitAmount MedicalInsurancePremiumBenefitAmount {
            get {
                return this.medicalInsurancePremiumBenefitAmountField;
            }
            set {
                this.medicalInsurancePremiumBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeGroupTermLifeInsuranceBenefitAmount GroupTermLifeInsuranceBenefitAmount {
            get {
                return this.groupTermLifeInsuranceBenefitAmountField;
            }
            set {
                this.groupTermLifeInsuranceBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeNonSubscriberRESPAccumulatedIncomePaymentAmount NonSubscriberRESPAccumulatedIncomePaymentAmount {
            get {
                return this.nonSubscriberRESPAccumulatedIncomePaymentAmountField;
            }
            set {
                this.nonSubscriberRESPAccumulatedIncomePaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeRevokedDeferredProfitSharingPlanPaymentAmount RevokedDeferredProfitSharingPlanPaymentAmount {
            get {
                return this.revokedDeferredProfitSharingPlanPaymentAmountField;
            }
            set {
                this.revokedDeferredProfitSharingPlanPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeSpecialWorkSiteBoardLodgingBenefitAmount SpecialWorkSiteBoardLodgingBenefitAmount {
            get {
                return this.specialWorkSiteBoardLodgingBenefitAmountField;
            }
            set {
                this.specialWorkSiteBoardLodgingBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypePensionSuperannuationDisabilityBenefitAmount PensionSuperannuationDisabilityBenefitAmount {
            get {
                return this.pensionSuperannuationDisabilityBenefitAmountField;
            }
            set {
                this.pensionSuperannuationDisabilityBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypePriorPastServiceRegisteredPensionPlanContributorAmount PriorPastServiceRegisteredPensionPlanContributorAmount {
            get {
                return this.priorPastServiceRegisteredPensionPlanContributorAmountField;
            }
            set {
                this.priorPastServiceRegisteredPensionPlanContributorAmountField = value;
            }
        }
        
        public T4ASlipTypeVeteranBenefitAmount VeteranBenefitAmount {
            get {
                return this.veteranBenefitAmountField;
            }
            set {
                this.veteranBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeVeteranBenefitEligibleForPensionSplittingAmount VeteranBenefitEligibleForPensionSplittingAmount {
            get {
                return this.veteranBenefitEligibleForPensionSplittingAmountField;
            }
            set {
                this.veteranBenefitEligibleForPensionSplittingAmountField = value;
            }
        }
        
        public T4ASlipTypeAgriculturalTaxDeferredPatronageDividendAmount AgriculturalTaxDeferredPatronageDividendAmount {
            get {
                return this.agriculturalTaxDeferredPatronageDividendAmountField;
            }
            set {
                this.agriculturalTaxDeferredPatronageDividendAmountField = value;
            }
        }
        
        public T4ASlipTypeApprenticeshipIncentiveCompletionGrantAmount ApprenticeshipIncentiveCompletionGrantAmount {
            get {
                return this.apprenticeshipIncentiveCompletionGrantAmountField;
            }
            set {
                this.apprenticeshipIncentiveCompletionGrantAmountField = value;
            }
        }
        
        public T4ASlipTypeRegisteredDisabilitySavingsPlanPaymentAmount RegisteredDisabilitySavingsPlanPaymentAmount {
            get {
                return this.registeredDisabilitySavingsPlanPaymentAmountField;
            }
            set {
                this.registeredDisabilitySavingsPlanPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeWageEarnerProtectionProgramPaymentAmount WageEarnerProtectionProgramPaymentAmount {
            get {
                return this.wageEarnerProtectionProgramPaymentAmountField;
            }
            set {
                this.wageEarnerProtectionProgramPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeVariablePensionBenefitAmount VariablePensionBenefitAmount {
            get {
                return this.variablePensionBenefitAmountField;
            }
            set {
                this.variablePensionBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeTaxableTaxFreeSavingsAccountPaymentAmount TaxableTaxFreeSavingsAccountPaymentAmount {
            get {
                return this.taxableTaxFreeSavingsAccountPaymentAmountField;
            }
            set {
                this.taxableTaxFreeSavingsAccountPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeRecipientPaidPrivateHealthServicePlanPremiumAmount RecipientPaidPrivateHealthServicePlanPremiumAmount {
            get {
                return this.recipientPaidPrivateHealthServicePlanPremiumAmountField;
            }
            set {
                this.recipientPaidPrivateHealthServicePlanPremiumAmountField = value;
            }
        }
        
        public T4ASlipTypeParentOfMurderedMissingChildIncomeSupportAmount ParentOfMurderedMissingChildIncomeSupportAmount {
            get {
                return this.parentOfMurderedMissingChildIncomeSupportAmountField;
            }
            set {
                this.parentOfMurderedMissingChildIncomeSupportAmountField = value;
            }
        }
        
        public T4ASlipTypeIndianTaxExemptEligibleRetiringAllowanceAmount IndianTaxExemptEligibleRetiringAllowanceAmount {
            get {
                return this.indianTaxExemptEligibleRetiringAllowanceAmountField;
            }
            set {
                this.indianTaxExemptEligibleRetiringAllowanceAmountField = value;
            }
        }
        
        public T4ASlipTypeIndianTaxExemptNonEligibleRetiringAllowanceAmount IndianTaxExemptNonEligibleRetiringAllowanceAmount {
            get {
                return this.indianTaxExemptNonEligibleRetiringAllowanceAmountField;
            }
            set {
                this.indianTaxExemptNonEligibleRetiringAllowanceAmountField = value;
            }
        }
        
        public T4ASlipTypeIndianTaxExemptOtherIncomeAmount IndianTaxExemptOtherIncomeAmount {
            get {
                return this.indianTaxExemptOtherIncomeAmountField;
            }
            set {
                this.indianTaxExemptOtherIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypeIndianTaxExemptPensionSuperannuationPaymentAmount IndianTaxExemptPensionSuperannuationPaymentAmount {
            get {
                return this.indianTaxExemptPensionSuperannuationPaymentAmountField;
            }
            set {
                this.indianTaxExemptPensionSuperannuationPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeIndianTaxExemptLumpSumIncomeAmount IndianTaxExemptLumpSumIncomeAmount {
            get {
                return this.indianTaxExemptLumpSumIncomeAmountField;
            }
            set {
                this.indianTaxExemptLumpSumIncomeAmountField = value;
            }
        }
        
        public T4ASlipTypeLabourAdjustmentBenefitActAppropriationActPaymentAmount LabourAdjustmentBenefitActAppropriationActPaymentAmount {
            get {
                return this.labourAdjustmentBenefitActAppropriationActPaymentAmountField;
            }
            set {
                this.labourAdjustmentBenefitActAppropriationActPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeSupplementaryUnemploymentBenefitPlanPaymentAmount SupplementaryUnemploymentBenefitPlanPaymentAmount {
            get {
                return this.supplementaryUnemploymentBenefitPlanPaymentAmountField;
            }
            set {
                this.supplementaryUnemploymentBenefitPlanPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeEmploymentCashAwardPrizeAmount EmploymentCashAwardPrizeAmount {
            get {
                return this.employmentCashAwardPrizeAmountField;
            }
            set {
                this.employmentCashAwardPrizeAmountField = value;
            }
        }
        
        public T4ASlipTypeBankruptcyWageSettlementPaymentAmount BankruptcyWageSettlementPaymentAmount {
            get {
                return this.bankruptcyWageSettlementPaymentAmountField;
            }
            set {
                this.bankruptcyWageSettlementPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeNonEligibleLumpSumPaymentAmount NonEligibleLumpSumPaymentAmount {
            get {
                return this.nonEligibleLumpSumPaymentAmountField;
            }
            set {
                this.nonEligibleLumpSumPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypePriorPastServiceRegisteredPensionPlanNonContributorAmount PriorPastServiceRegisteredPensionPlanNonContributorAmount {
            get {
                return this.priorPastServiceRegisteredPensionPlanNonContributorAmountField;
            }
            set {
                this.priorPastServiceRegisteredPensionPlanNonContributorAmountField = value;
            }
        }
        
        public T4ASlipTypeNonEligibleDeferreProfitSharingPlanLumpSumPaymentAmount NonEligibleDeferreProfitSharingPlanLumpSumPaymentAmount {
            get {
                return this.nonEligibleDeferreProfitSharingPlanLumpSumPaymentAmountField;
            }
            set {
                this.nonEligibleDeferreProfitSharingPlanLumpSumPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeUnregisteredPensionPlanLumpSumPaymentAmount UnregisteredPensionPlanLumpSumPaymentAmount {
            get {
                return this.unregisteredPensionPlanLumpSumPaymentAmountField;
            }
            set {
                this.unregisteredPensionPlanLumpSumPaymentAmountField = value;
            }
        }
        
        public T4ASlipTypePooledRegisteredPensionPlanTaxableIncomePaymentAmount PooledRegisteredPensionPlanTaxableIncomePaymentAmount {
            get {
                return this.pooledRegisteredPensionPlanTaxableIncomePaymentAmountField;
            }
            set {
                this.pooledRegisteredPensionPlanTaxableIncomePaymentAmountField = value;
            }
        }
        
        public T4ASlipTypePooledRegisteredPensionPlanTaxExemptIncomePaymentAmount PooledRegisteredPensionPlanTaxExemptIncomePaymentAmount {
            get {
                return this.pooledRegisteredPensionPlanTaxExemptIncomePaymentAmountField;
            }
            set {
                this.pooledRegisteredPensionPlanTaxExemptIncomePaymentAmountField = value;
            }
        }
        
        public T4ASlipTypeAdultBasicEducationTuitionAssistanceAmount AdultBasicEducationTuitionAssistanceAmount {
            get {
                return this.adultBasicEducationTuitionAssistanceAmountField;
            }
            set {
                this.adultBasicEducationTuitionAssistanceAmountField = value;
            }
        }
        
        public T4ASlipTypeCanadaEmergencyResponseBenefitAmount CanadaEmergencyResponseBenefitAmount {
            get {
                return this.canadaEmergencyResponseBenefitAmountField;
            }
            set {
                this.canadaEmergencyResponseBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeCanadaEmergencyStudentBenefitAmount CanadaEmergencyStudentBenefitAmount {
            get {
                return this.canadaEmergencyStudentBenefitAmountField;
            }
            set {
                this.canadaEmergencyStudentBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeCanadaEmergencyStudentDisabilityDependentBenefitAmount CanadaEmergencyStudentDisabilityDependentBenefitAmount {
            get {
                return this.canadaEmergencyStudentDisabilityDependentBenefitAmountField;
            }
            set {
                this.canadaEmergencyStudentDisabilityDependentBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeProvincialTerritorialEmergencyBenefitAmount ProvincialTerritorialEmergencyBenefitAmount {
            get {
                return this.provincialTerritorialEmergencyBenefitAmountField;
            }
            set {
                this.provincialTerritorialEmergencyBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypePensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmount PensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmount {
            get {
                return this.pensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmountField;
            }
            set {
                this.pensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmountField = value;
            }
        }
        
        public T4ASlipTypeCanadaRecoveryBenefitAmount CanadaRecoveryBenefitAmount {
            get {
                return this.canadaRecoveryBenefitAmountField;
            }
            set {
                this.canadaRecoveryBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeCanadaRecoverySicknessBenefitAmount CanadaRecoverySicknessBenefitAmount {
            get {
                return this.canadaRecoverySicknessBenefitAmountField;
            }
            set {
                this.canadaRecoverySicknessBenefitAmountField = value;
            }
        }
        
        public T4ASlipTypeCanadaRecoveryCaregivingBenefitAmount CanadaRecoveryCaregivingBenefitAmount {
            get {
                return this.canadaRecoveryCaregivingBenefitAmountField;
            }
            set {
                this.canadaRecoveryCaregivingBenefitAmountField = value;
            }
        }
    }
}
