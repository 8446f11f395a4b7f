namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    // The pieces of the xsd.exe output that were missing: the named types the slip, client and manifest types refer to,
    // and one anonymous class per slip field (<Slip>Type<Field>) holding the element's text in Value. The field classes
    // share four content shapes, Tdd*: amounts, rates and quantities are decimal, the (int)-compared codes and
    // indicators int, dates xs:date, everything else text.

    [System.Serializable]
    public abstract class TddAmount { [XmlText] public decimal Value { get; set; } }

    [System.Serializable]
    public abstract class TddCode { [XmlText] public int Value { get; set; } }

    [System.Serializable]
    public abstract class TddDate { [XmlText(DataType = "date")] public System.DateTime Value { get; set; } }

    [System.Serializable]
    public abstract class TddText { [XmlText] public string Value { get; set; } }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class NameType : TddText { }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class TextType : TddText { }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    public class RefreshTokenType : TddText { }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    public class SubResultCode : TddText { }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    public enum ResultCode { FOUND, FOUND_INCOMPLETE, NO_DATA, ERROR }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    public enum SlipVersionDescriptionType { Original, Amended }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    public enum RefundSetoffCodeType { BOTH, EXTERNAL, INTERNAL }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    public enum DisabilityAmountEligibilityCodeType { SELF, SPOUSECOMMONLAW, DEPENDENTS }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [XmlRoot(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public class TaxDataDelivery {
        [XmlElement(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public Manifest Manifest { get; set; }
        [XmlArrayItem("IndividualIncomeTaxDataItem", IsNullable = false)]
        public IndividualIncomeTaxDataType[] TaxData { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [XmlRoot("IndividualIncomeTaxDataItem", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public class IndividualIncomeTaxDataType {
        public string IndividualTaxpayerIdentifier { get; set; }
        public SummaryType Summary { get; set; }
        public CarryOverType CarryOver { get; set; }
        public Slips Slips { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [XmlRoot("T5008Slip", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public class T5008SlipType {
        [XmlElement(DataType = "gYear")]
        public string TaxYear { get; set; }
        public NameType IssuerName { get; set; }
        public T5008SlipTypeCurrencyTypeCode CurrencyTypeCode { get; set; }
        public T5008SlipTypeReportedSlipRecipientTypeCode ReportedSlipRecipientTypeCode { get; set; }
        public T5008SlipTypeDisposedSecurityTypeCode DisposedSecurityTypeCode { get; set; }
        public T5008SlipTypeDisposedSecurityQuantity DisposedSecurityQuantity { get; set; }
        public T5008SlipTypeDisposedSecurityIdentificationNumber DisposedSecurityIdentificationNumber { get; set; }
        public T5008SlipTypeDisposedSecurityDescription DisposedSecurityDescription { get; set; }
        public T5008SlipTypeSecurityFaceValueAmount SecurityFaceValueAmount { get; set; }
        public T5008SlipTypeSecuritySettlementAmount SecuritySettlementAmount { get; set; }
        public T5008SlipTypeSecurityBookValueAmount SecurityBookValueAmount { get; set; }
        public T5008SlipTypeReceivedSecurityTypeCode ReceivedSecurityTypeCode { get; set; }
        public T5008SlipTypeReceivedSecurityQuantity ReceivedSecurityQuantity { get; set; }
        public T5008SlipTypeReceivedSecurityIdentificationNumber ReceivedSecurityIdentificationNumber { get; set; }
    }

    [System.Serializable]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [XmlRoot("RRSPContributionReceiptSlip", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable = false)]
    public class RRSPContributionReceiptSlipType {
        [XmlElement(DataType = "gYear")]
        public string TaxYear { get; set; }
        public NameType IssuerName { get; set; }
        public string RRSPNumber { get; set; }
        public string RRSPContractNumber { get; set; }
        public string RRSPSpouseContributionIndicator { get; set; }
        public decimal PriorYearRRSPContributionAmount { get; set; }
        public decimal CurrentYearRRSPContributionAmount { get; set; }
    }

    public class RC210SlipTypeWorkingIncomeTaxBenefitAdvancePaymentAmount : TddAmount { }

    public class RC62SlipTypeUniversalChildCareBenefitPaymentAmount : TddAmount { }
    public class RC62SlipTypeUniversalChildCareBenefitRepaymentAmount : TddAmount { }

    public class T1204SlipTypeMixedServiceGoodsPaymentAmount : TddAmount { }
    public class T1204SlipTypeServicePaymentAmount : TddAmount { }

    public class T2202SlipTypeFilerAccountNumber : TddText { }
    public class T2202SlipTypeFlyingSchoolOrClubNumber : TddText { }
    public class T2202SlipTypeProgramOrCourseName : TddText { }
    public class T2202SlipTypeSchoolTypeIndicator : TddText { }
    public class T2202SlipTypeTotalEligibleTuitionFeesAmount : TddAmount { }
    public class T2202SlipTypeTotalNumberOfFullTimeMonthsCount : TddText { }
    public class T2202SlipTypeTotalNumberOfPartTimeMonthsCount : TddText { }

    public class T3SlipTypeActualEligibleDividendAmount : TddAmount { }
    public class T3SlipTypeActualNonEligibleDividendAmount : TddAmount { }
    public class T3SlipTypeCostBaseAdjustmentAmount : TddAmount { }
    public class T3SlipTypeDeductibleCapitalGainAmount : TddAmount { }
    public class T3SlipTypeEligibleCharitableDonationAmount : TddAmount { }
    public class T3SlipTypeEligibleDeathBenefitAmount : TddAmount { }
    public class T3SlipTypeEligibleDividendTaxCreditAmount : TddAmount { }
    public class T3SlipTypeEligiblePensionIncomeAmount : TddAmount { }
    public class T3SlipTypeForeignBusinessIncomeAmount : TddAmount { }
    public class T3SlipTypeForeignBusinessIncomeTaxPaidAmount : TddAmount { }
    public class T3SlipTypeForeignNonBusinessIncomeAmount : TddAmount { }
    public class T3SlipTypeForeignNonBusinessIncomeTaxPaidAmount : TddAmount { }
    public class T3SlipTypeInsuranceSegregatedFundCapitalLossAmount : TddAmount { }
    public class T3SlipTypeInvestmentTaxCreditAmount : TddAmount { }
    public class T3SlipTypeInvestmentTaxCreditCostAmount : TddAmount { }
    public class T3SlipTypeInvestmentTaxCreditTypeCode : TddText { }
    public class T3SlipTypeLumpSumPensionBenefitAmount : TddAmount { }
    public class T3SlipTypeNonEligibleDividendTaxCreditAmount : TddAmount { }
    public class T3SlipTypeOtherIncomeAmount : TddAmount { }
    public class T3SlipTypeOtherTrustCreditAmount : TddAmount { }
    public class T3SlipTypePartXII2TrustTaxCreditAmount : TddAmount { }
    public class T3SlipTypePostBudgetCapitalGainAmount : TddAmount { }
    public class T3SlipTypeReportedSlipRecipientTypeCode : TddText { }
    public class T3SlipTypeTaxableEligibleDividendAmount : TddAmount { }
    public class T3SlipTypeTaxableNonEligibleDividendAmount : TddAmount { }
    public class T3SlipTypeTransferrablePensionIncomeAmount : TddAmount { }
    public class T3SlipTypeTransferrableRetirementAllowanceAmount : TddAmount { }

    public class T4AOASSlipTypeGrossOldAgeSecurityPensionPaymentAmount : TddAmount { }
    public class T4AOASSlipTypeIncomeTaxDeductedAmount : TddAmount { }
    public class T4AOASSlipTypeNetOldAgeSecurityPensionPaymentAmount : TddAmount { }
    public class T4AOASSlipTypeOldAgeSecurityNetSupplementAmount : TddAmount { }
    public class T4AOASSlipTypeOldAgeSecurityOverpaymentRepaymentAmount : TddAmount { }
    public class T4AOASSlipTypeQuebecIncomeTaxDeductedAmount : TddAmount { }

    public class T4APSlipTypeBenefitEffectiveDate : TddDate { }
    public class T4APSlipTypeCanadaQuebecPensionPlanChildBenefitAmount : TddAmount { }
    public class T4APSlipTypeCanadaQuebecPensionPlanDeathBenefitAmount : TddAmount { }
    public class T4APSlipTypeCanadaQuebecPensionPlanDisabilityBenefitAmount : TddAmount { }
    public class T4APSlipTypeCanadaQuebecPensionPlanDisabilityBenefitMonthCount : TddText { }
    public class T4APSlipTypeCanadaQuebecPensionPlanPostRetirementBenefitAmount : TddAmount { }
    public class T4APSlipTypeCanadaQuebecPensionPlanRetirementBenefitAmount : TddAmount { }
    public class T4APSlipTypeCanadaQuebecPensionPlanRetirementBenefitMonthCount : TddText { }
    public class T4APSlipTypeCanadaQuebecPensionPlanSurvivorBenefitAmount : TddAmount { }
    public class T4APSlipTypeCanadaQuebecPensionPlanTaxableBenefitAmount : TddAmount { }
    public class T4APSlipTypeIncomeTaxDeductionAmount : TddAmount { }

    public class T4ASlipTypeAdultBasicEducationTuitionAssistanceAmount : TddAmount { }
    public class T4ASlipTypeAgriculturalTaxDeferredPatronageDividendAmount : TddAmount { }
    public class T4ASlipTypeAnnuityIncomeAmount : TddAmount { }
    public class T4ASlipTypeApprenticeshipIncentiveCompletionGrantAmount : TddAmount { }
    public class T4ASlipTypeBankruptcyWageSettlementPaymentAmount : TddAmount { }
    public class T4ASlipTypeCanadaEmergencyResponseBenefitAmount : TddAmount { }
    public class T4ASlipTypeCanadaEmergencyStudentBenefitAmount : TddAmount { }
    public class T4ASlipTypeCanadaEmergencyStudentDisabilityDependentBenefitAmount : TddAmount { }
    public class T4ASlipTypeCanadaRecoveryBenefitAmount : TddAmount { }
    public class T4ASlipTypeCanadaRecoveryCaregivingBenefitAmount : TddAmount { }
    public class T4ASlipTypeCanadaRecoverySicknessBenefitAmount : TddAmount { }
    public class T4ASlipTypeCharitableDonationAmount : TddAmount { }
    public class T4ASlipTypeDeathBenefitAmount : TddAmount { }
    public class T4ASlipTypeDeferredProfitSharingPlanInstalmentAnnuityAmount : TddAmount { }
    public class T4ASlipTypeEligibleRegisteredPensionPlanLumpSumPaymentAmount : TddAmount { }
    public class T4ASlipTypeEmployerSponsoredPensionRecipientNumber : TddText { }
    public class T4ASlipTypeEmployerSponsoredPlanRegistrationNumber : TddText { }
    public class T4ASlipTypeEmploymentCashAwardPrizeAmount : TddAmount { }
    public class T4ASlipTypeGroupTermLifeInsuranceBenefitAmount : TddAmount { }
    public class T4ASlipTypeIncomeAveragingAnnuityContractPaymentAmount : TddAmount { }
    public class T4ASlipTypeIncomeTaxDeductedAmount : TddAmount { }
    public class T4ASlipTypeIndianTaxExemptEligibleRetiringAllowanceAmount : TddAmount { }
    public class T4ASlipTypeIndianTaxExemptLumpSumIncomeAmount : TddAmount { }
    public class T4ASlipTypeIndianTaxExemptNonEligibleRetiringAllowanceAmount : TddAmount { }
    public class T4ASlipTypeIndianTaxExemptOtherIncomeAmount : TddAmount { }
    public class T4ASlipTypeIndianTaxExemptPensionSuperannuationPaymentAmount : TddAmount { }
    public class T4ASlipTypeLabourAdjustmentBenefitActAppropriationActPaymentAmount : TddAmount { }
    public class T4ASlipTypeLumpSumPaymentAmount : TddAmount { }
    public class T4ASlipTypeMedicalInsurancePremiumBenefitAmount : TddAmount { }
    public class T4ASlipTypeMedicalTravelAssistanceAmount : TddAmount { }
    public class T4ASlipTypeNonEligibleDeferreProfitSharingPlanLumpSumPaymentAmount : TddAmount { }
    public class T4ASlipTypeNonEligibleLumpSumPaymentAmount : TddAmount { }
    public class T4ASlipTypeNonResidentLumpSumTransferredAmount : TddAmount { }
    public class T4ASlipTypeNonSubscriberRESPAccumulatedIncomePaymentAmount : TddAmount { }
    public class T4ASlipTypeOtherIncomeAmount : TddAmount { }
    public class T4ASlipTypeParentOfMurderedMissingChildIncomeSupportAmount : TddAmount { }
    public class T4ASlipTypePastServicePensionPlanContributionAmount : TddAmount { }
    public class T4ASlipTypePatronageAllocationIncomeAmount : TddAmount { }
    public class T4ASlipTypePensionAdjustmentAmount : TddAmount { }
    public class T4ASlipTypePensionRetirementOtherIncomeAdvancedLifeDeferredAnnuityAmount : TddAmount { }
    public class T4ASlipTypePensionSuperannuationDisabilityBenefitAmount : TddAmount { }
    public class T4ASlipTypePensionSuperannuationPaymentAmount : TddAmount { }
    public class T4ASlipTypePooledRegisteredPensionPlanTaxExemptIncomePaymentAmount : TddAmount { }
    public class T4ASlipTypePooledRegisteredPensionPlanTaxableIncomePaymentAmount : TddAmount { }
    public class T4ASlipTypePriorAccruedPensionLumpSumPaymentAmount : TddAmount { }
    public class T4ASlipTypePriorPastServiceRegisteredPensionPlanContributorAmount : TddAmount { }
    public class T4ASlipTypePriorPastServiceRegisteredPensionPlanNonContributorAmount : TddAmount { }
    public class T4ASlipTypeProvincialTerritorialEmergencyBenefitAmount : TddAmount { }
    public class T4ASlipTypeRESPAccumulatedIncomePaymentAmount : TddAmount { }
    public class T4ASlipTypeRESPEducationalAssistancePaymentAmount : TddAmount { }
    public class T4ASlipTypeRecipientPaidPrivateHealthServicePlanPremiumAmount : TddAmount { }
    public class T4ASlipTypeRegisteredDisabilitySavingsPlanPaymentAmount : TddAmount { }
    public class T4ASlipTypeResearchGrantAmount : TddAmount { }
    public class T4ASlipTypeRevokedDeferredProfitSharingPlanPaymentAmount : TddAmount { }
    public class T4ASlipTypeScholarshipBursaryIncomeAmount : TddAmount { }
    public class T4ASlipTypeSelfEmploymentCommissionIncomeAmount : TddAmount { }
    public class T4ASlipTypeServiceFeeIncomeAmount : TddAmount { }
    public class T4ASlipTypeShareholderLoanBenefitAmount : TddAmount { }
    public class T4ASlipTypeSpecialWorkSiteBoardLodgingBenefitAmount : TddAmount { }
    public class T4ASlipTypeSupplementaryUnemploymentBenefitPlanPaymentAmount : TddAmount { }
    public class T4ASlipTypeTaxableTaxFreeSavingsAccountPaymentAmount : TddAmount { }
    public class T4ASlipTypeUnregisteredPensionPlanBenefitAmount : TddAmount { }
    public class T4ASlipTypeUnregisteredPensionPlanLumpSumPaymentAmount : TddAmount { }
    public class T4ASlipTypeVariablePensionBenefitAmount : TddAmount { }
    public class T4ASlipTypeVeteranBenefitAmount : TddAmount { }
    public class T4ASlipTypeVeteranBenefitEligibleForPensionSplittingAmount : TddAmount { }
    public class T4ASlipTypeWageEarnerProtectionProgramPaymentAmount : TddAmount { }
    public class T4ASlipTypeWageLossReplacementPlanPaymentAmount : TddAmount { }

    public class T4ESlipTypeConsolidatedRevenueFundPaymentAmount : TddAmount { }
    public class T4ESlipTypeEmploymentInsuranceBenefitPaymentAmount : TddAmount { }
    public class T4ESlipTypeEmploymentInsuranceBenefitRepaymentAmount : TddAmount { }
    public class T4ESlipTypeEmploymentInsuranceBenefitRepaymentRate : TddAmount { }
    public class T4ESlipTypeEmploymentInsuranceMaternityAndParentalBenefitsPaymentsAmount : TddAmount { }
    public class T4ESlipTypeEmploymentInsuranceOverpaymentRepaymentAmount : TddAmount { }
    public class T4ESlipTypeEmploymentInsuranceSupportPaymentAmount : TddAmount { }
    public class T4ESlipTypeIncomeTaxDeductedAmount : TddAmount { }
    public class T4ESlipTypeIncomeTaxDeductedReversalAmount : TddAmount { }
    public class T4ESlipTypeNonResidentIncomeTaxDeductedAmount : TddAmount { }
    public class T4ESlipTypeNonTaxableTuitionAssistanceAmount : TddAmount { }
    public class T4ESlipTypeProvincialParentalInsurancePlanBenefitAmount : TddAmount { }
    public class T4ESlipTypeQuebecIncomeTaxDeductedAmount : TddAmount { }
    public class T4ESlipTypeRegularEmploymentInsuranceBenefitPaymentAmount : TddAmount { }
    public class T4ESlipTypeTaxExemptEmploymentInsuranceBenefitAmount : TddAmount { }
    public class T4ESlipTypeTaxableTuitionAssistanceAmount : TddAmount { }

    public class T4RIFSlipTypeDeceasedAnnuitantRIFAmount : TddAmount { }
    public class T4RIFSlipTypeIncomeTaxDeductedAmount : TddAmount { }
    public class T4RIFSlipTypeMarriageBreakdownTransferAmount : TddAmount { }
    public class T4RIFSlipTypeOtherIncomeDeductionAmount : TddAmount { }
    public class T4RIFSlipTypeRIFAdvancedLifeDeferredAnnuityAmount : TddAmount { }
    public class T4RIFSlipTypeRIFDeceasedAnnuitantDate : TddDate { }
    public class T4RIFSlipTypeRIFDeregistrationAmount : TddAmount { }
    public class T4RIFSlipTypeRIFExcessPaymentAmount : TddAmount { }
    public class T4RIFSlipTypeRIFSpouseContributionIndicator : TddCode { }
    public class T4RIFSlipTypeRIFTaxPaidAmount : TddAmount { }
    public class T4RIFSlipTypeRIFTaxablePaymentAmount : TddAmount { }

    public class T4RSPSlipTypeDeceasedAnnuitantRRSPAmount : TddAmount { }
    public class T4RSPSlipTypeHBPWithdrawalAmount : TddAmount { }
    public class T4RSPSlipTypeIncomeTaxDeductedAmount : TddAmount { }
    public class T4RSPSlipTypeLLPWithdrawalAmount : TddAmount { }
    public class T4RSPSlipTypeMarriageBreakdownTransferAmount : TddAmount { }
    public class T4RSPSlipTypeOtherIncomeDeductionAmount : TddAmount { }
    public class T4RSPSlipTypeRRSPAdvancedLifeDeferredAnnuityAmount : TddAmount { }
    public class T4RSPSlipTypeRRSPAnnuityIncomeAmount : TddAmount { }
    public class T4RSPSlipTypeRRSPDeregistrationAmount : TddAmount { }
    public class T4RSPSlipTypeRRSPExcessContributionRefundAmount : TddAmount { }
    public class T4RSPSlipTypeRRSPSpouseContributionIndicator : TddCode { }
    public class T4RSPSlipTypeRRSPSpouseRefundAmount : TddAmount { }
    public class T4RSPSlipTypeRRSPWithdrawalCommutationAmount : TddAmount { }

    public class T4SlipTypeBarberHairdresserGrossIncomeAmount : TddAmount { }
    public class T4SlipTypeCPPQPPExemptCode : TddCode { }
    public class T4SlipTypeCPPQPPPensionableEarningsAmount : TddAmount { }
    public class T4SlipTypeCanadianForcesPersonnelPoliceDeductionAmount : TddAmount { }
    public class T4SlipTypeCharitableDonationAmount : TddAmount { }
    public class T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9Amount : TddAmount { }
    public class T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4Amount : TddAmount { }
    public class T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29Amount : TddAmount { }
    public class T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26Amount : TddAmount { }
    public class T4SlipTypeEligibleRetiringAllowanceAmount : TddAmount { }
    public class T4SlipTypeEmployeeEmploymentInsurancePremiumAmount : TddAmount { }
    public class T4SlipTypeEmployeePaidHealthServicePlanAmount : TddAmount { }
    public class T4SlipTypeEmployeePensionAdjustmentAmount : TddAmount { }
    public class T4SlipTypeEmployeeRegisteredPensionPlanContributionAmount : TddAmount { }
    public class T4SlipTypeEmployerAutomobileMotorVehicleBenefitAmount : TddAmount { }
    public class T4SlipTypeEmploymentCPPContributionAmount : TddAmount { }
    public class T4SlipTypeEmploymentCommissionAmount : TddAmount { }
    public class T4SlipTypeEmploymentIncomeAmount : TddAmount { }
    public class T4SlipTypeEmploymentInsuranceInsurableEarningsAmount : TddAmount { }
    public class T4SlipTypeEmploymentInsurancePremiumExemptCode : TddCode { }
    public class T4SlipTypeEmploymentProvinceCode : TddText { }
    public class T4SlipTypeEmploymentQPPContributionAmount : TddAmount { }
    public class T4SlipTypeFirstSecurityOptionDeductionAmount : TddAmount { }
    public class T4SlipTypeFisherGrossIncomeAmount : TddAmount { }
    public class T4SlipTypeFisherNetPartnershipAmount : TddAmount { }
    public class T4SlipTypeFisherSharepersonAmount : TddAmount { }
    public class T4SlipTypeHousingBoardLodgingSubsidyAmount : TddAmount { }
    public class T4SlipTypeIncomeTaxDeductedAmount : TddAmount { }
    public class T4SlipTypeIndianExemptIncomeEmploymentAmount : TddAmount { }
    public class T4SlipTypeIndianExemptIncomeNonEligibleRetiringAllowanceAmount : TddAmount { }
    public class T4SlipTypeIndianTaxExemptSelfEmploymentIncomeAmount : TddAmount { }
    public class T4SlipTypeLowerInterestLoanBenefitAmount : TddAmount { }
    public class T4SlipTypeMedicalTravelAssistanceAmount : TddAmount { }
    public class T4SlipTypeNonEligibleRetiringAllowanceAmount : TddAmount { }
    public class T4SlipTypeOtherTaxableAllowanceBenefitAmount : TddAmount { }
    public class T4SlipTypeOverseaEmploymentDayCount : TddText { }
    public class T4SlipTypeOverseaEmploymentTaxCreditAmount : TddAmount { }
    public class T4SlipTypePlacementEmploymentAgencyWorkerIncomeAmount : TddAmount { }
    public class T4SlipTypePrescribedZoneTravelAssistanceAmount : TddAmount { }
    public class T4SlipTypePriorPastServiceRegisteredPensionPlanContributorAmount : TddAmount { }
    public class T4SlipTypePriorPastServiceRegisteredPensionPlanNonContributorAmount : TddAmount { }
    public class T4SlipTypeProvincialParentalInsurancePlanExemptCode : TddCode { }
    public class T4SlipTypeProvincialParentalInsurancePlanInsurableEarningsAmount : TddAmount { }
    public class T4SlipTypeProvincialParentalInsurancePlanPremiumAmount : TddAmount { }
    public class T4SlipTypeSecondSecurityOptionDeductionAmount : TddAmount { }
    public class T4SlipTypeSecurityOptionBenefitAmount : TddAmount { }
    public class T4SlipTypeSecurityOptionCashOutAmount : TddAmount { }
    public class T4SlipTypeSpecialWorkSiteBenefitAmount : TddAmount { }
    public class T4SlipTypeTaxiDriverGrossIncomeAmount : TddAmount { }
    public class T4SlipTypeUnionDueAmount : TddAmount { }
    public class T4SlipTypeVolunteerFirefighterExemptAmount : TddAmount { }
    public class T4SlipTypeWorkerCompensationBenefitRepaymentAmount : TddAmount { }

    public class T5007SlipTypeManitobaSocialAssistanceBenefitPercent : TddAmount { }
    public class T5007SlipTypeSocialAssistanceBenefitAmount : TddAmount { }
    public class T5007SlipTypeWorkerCompensationBenefitAmount : TddAmount { }

    public class T5008SlipTypeCurrencyTypeCode : TddText { }
    public class T5008SlipTypeDisposedSecurityDescription : TddText { }
    public class T5008SlipTypeDisposedSecurityIdentificationNumber : TddText { }
    public class T5008SlipTypeDisposedSecurityQuantity : TddAmount { }
    public class T5008SlipTypeDisposedSecurityTypeCode : TddText { }
    public class T5008SlipTypeReceivedSecurityIdentificationNumber : TddText { }
    public class T5008SlipTypeReceivedSecurityQuantity : TddAmount { }
    public class T5008SlipTypeReceivedSecurityTypeCode : TddText { }
    public class T5008SlipTypeReportedSlipRecipientTypeCode : TddText { }
    public class T5008SlipTypeSecurityBookValueAmount : TddAmount { }
    public class T5008SlipTypeSecurityFaceValueAmount : TddAmount { }
    public class T5008SlipTypeSecuritySettlementAmount : TddAmount { }

    public class T5SlipTypeActualEligibleDividendAmount : TddAmount { }
    public class T5SlipTypeActualNonEligibleDividendAmount : TddAmount { }
    public class T5SlipTypeAnnuityAccruedIncomeAmount : TddAmount { }
    public class T5SlipTypeCanadianInterestAmount : TddAmount { }
    public class T5SlipTypeCanadianSourceOtherIncomeAmount : TddAmount { }
    public class T5SlipTypeCanadianSourceRoyaltyAmount : TddAmount { }
    public class T5SlipTypeCapitalGainDividendAmount : TddAmount { }
    public class T5SlipTypeCurrencyTypeCode : TddText { }
    public class T5SlipTypeEligibleDividentTaxCreditAmount : TddAmount { }
    public class T5SlipTypeForeignIncomeTaxPaidAmount : TddAmount { }
    public class T5SlipTypeForeignSourceIncomeAmount : TddAmount { }
    public class T5SlipTypeLinkedNoteAccruedInterestAmount : TddAmount { }
    public class T5SlipTypeNonEligibleDividendTaxCreditAmount : TddAmount { }
    public class T5SlipTypeReportedSlipRecipientTypeCode : TddText { }
    public class T5SlipTypeTaxableEligibleDividendAmount : TddAmount { }
    public class T5SlipTypeTaxableNonEligibleDividendAmount : TddAmount { }

    public class TuitionSessionPeriodTypeFromPeriod : TddText { }
    public class TuitionSessionPeriodTypeFullTimeMonthCount : TddText { }
    public class TuitionSessionPeriodTypePartTimeMonthCount : TddText { }
    public class TuitionSessionPeriodTypeToPeriod : TddText { }
    public class TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount : TddAmount { }
}
