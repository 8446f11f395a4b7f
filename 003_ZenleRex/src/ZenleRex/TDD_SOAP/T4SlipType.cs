using System.Xml.Serialization;

namespace ZenleRex.TDD_SOAP {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("T4Slip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public class T4SlipType {

        private string taxYearField;

        private SlipVersionDescriptionType slipVersionDescriptionField;

        private NameType employerNameField;

        private T4SlipTypeEmploymentProvinceCode employmentProvinceCodeField;

        private T4SlipTypeEmploymentIncomeAmount employmentIncomeAmountField;

        private T4SlipTypeEmploymentCPPContributionAmount employmentCPPContributionAmountField;

        private T4SlipTypeEmploymentQPPContributionAmount employmentQPPContributionAmountField;

        private T4SlipTypeEmployeeEmploymentInsurancePremiumAmount employeeEmploymentInsurancePremiumAmountField;

        private T4SlipTypeEmployeeRegisteredPensionPlanContributionAmount employeeRegisteredPensionPlanContributionAmountField;

        private T4SlipTypeIncomeTaxDeductedAmount incomeTaxDeductedAmountField;

        private T4SlipTypeEmploymentInsuranceInsurableEarningsAmount employmentInsuranceInsurableEarningsAmountField;

        private T4SlipTypeCPPQPPPensionableEarningsAmount cPPQPPPensionableEarningsAmountField;

        private T4SlipTypeCPPQPPExemptCode cPPQPPExemptCodeField;

        private T4SlipTypeEmploymentInsurancePremiumExemptCode employmentInsurancePremiumExemptCodeField;

        private T4SlipTypeProvincialParentalInsurancePlanExemptCode provincialParentalInsurancePlanExemptCodeField;

        private T4SlipTypeUnionDueAmount unionDueAmountField;

        private T4SlipTypeCharitableDonationAmount charitableDonationAmountField;

        private T4SlipTypeEmployeePensionAdjustmentAmount employeePensionAdjustmentAmountField;

        private T4SlipTypeProvincialParentalInsurancePlanPremiumAmount provincialParentalInsurancePlanPremiumAmountField;

        private T4SlipTypeProvincialParentalInsurancePlanInsurableEarningsAmount provincialParentalInsurancePlanInsurableEarningsAmountField;

        private T4SlipTypeHousingBoardLodgingSubsidyAmount housingBoardLodgingSubsidyAmountField;

        private T4SlipTypeSpecialWorkSiteBenefitAmount specialWorkSiteBenefitAmountField;

        private T4SlipTypePrescribedZoneTravelAssistanceAmount prescribedZoneTravelAssistanceAmountField;

        private T4SlipTypeMedicalTravelAssistanceAmount medicalTravelAssistanceAmountField;

        private T4SlipTypeEmployerAutomobileMotorVehicleBenefitAmount employerAutomobileMotorVehicleBenefitAmountField;

        private T4SlipTypeLowerInterestLoanBenefitAmount lowerInterestLoanBenefitAmountField;

        private T4SlipTypeSecurityOptionBenefitAmount securityOptionBenefitAmountField;

        private T4SlipTypeFirstSecurityOptionDeductionAmount firstSecurityOptionDeductionAmountField;

        private T4SlipTypeOtherTaxableAllowanceBenefitAmount otherTaxableAllowanceBenefitAmountField;

        private T4SlipTypeSecondSecurityOptionDeductionAmount secondSecurityOptionDeductionAmountField;

        private T4SlipTypeEmploymentCommissionAmount employmentCommissionAmountField;

        private T4SlipTypeCanadianForcesPersonnelPoliceDeductionAmount canadianForcesPersonnelPoliceDeductionAmountField;

        private T4SlipTypeEligibleRetiringAllowanceAmount eligibleRetiringAllowanceAmountField;

        private T4SlipTypeNonEligibleRetiringAllowanceAmount nonEligibleRetiringAllowanceAmountField;

        private T4SlipTypeIndianExemptIncomeNonEligibleRetiringAllowanceAmount indianExemptIncomeNonEligibleRetiringAllowanceAmountField;

        private T4SlipTypeIndianExemptIncomeEmploymentAmount indianExemptIncomeEmploymentAmountField;

        private T4SlipTypeOverseaEmploymentTaxCreditAmount overseaEmploymentTaxCreditAmountField;

        private T4SlipTypeOverseaEmploymentDayCount overseaEmploymentDayCountField;

        private T4SlipTypePriorPastServiceRegisteredPensionPlanContributorAmount priorPastServiceRegisteredPensionPlanContributorAmountField;

        private T4SlipTypePriorPastServiceRegisteredPensionPlanNonContributorAmount priorPastServiceRegisteredPensionPlanNonContributorAmountField;

        private T4SlipTypeWorkerCompensationBenefitRepaymentAmount workerCompensationBenefitRepaymentAmountField;

        private T4SlipTypeFisherGrossIncomeAmount fisherGrossIncomeAmountField;

        private T4SlipTypeFisherNetPartnershipAmount fisherNetPartnershipAmountField;

        private T4SlipTypeFisherSharepersonAmount fisherSharepersonAmountField;

        private T4SlipTypePlacementEmploymentAgencyWorkerIncomeAmount placementEmploymentAgencyWorkerIncomeAmountField;

        private T4SlipTypeTaxiDriverGrossIncomeAmount taxiDriverGrossIncomeAmountField;

        private T4SlipTypeBarberHairdresserGrossIncomeAmount barberHairdresserGrossIncomeAmountField;

        private T4SlipTypeEmployeePaidHealthServicePlanAmount employeePaidHealthServicePlanAmountField;

        private T4SlipTypeSecurityOptionCashOutAmount securityOptionCashOutAmountField;

        private T4SlipTypeVolunteerFirefighterExemptAmount volunteerFirefighterExemptAmountField;

        private T4SlipTypeIndianTaxExemptSelfEmploymentIncomeAmount indianTaxExemptSelfEmploymentIncomeAmountField;

        private T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9Amount coronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9AmountField;

        private T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4Amount coronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4AmountField;

        private T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29Amount coronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29AmountField;

        private T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26Amount coronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26AmountField;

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
        public NameType EmployerName {
            get {
                return this.employerNameField;
            }
            set {
                this.employerNameField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmploymentProvinceCode EmploymentProvinceCode {
            get {
                return this.employmentProvinceCodeField;
            }
            set {
                this.employmentProvinceCodeField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmploymentIncomeAmount EmploymentIncomeAmount {
            get {
                return this.employmentIncomeAmountField;
            }
            set {
                this.employmentIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmploymentCPPContributionAmount EmploymentCPPContributionAmount {
            get {
                return this.employmentCPPContributionAmountField;
            }
            set {
                this.employmentCPPContributionAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmploymentQPPContributionAmount EmploymentQPPContributionAmount {
            get {
                return this.employmentQPPContributionAmountField;
            }
            set {
                this.employmentQPPContributionAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmployeeEmploymentInsurancePremiumAmount EmployeeEmploymentInsurancePremiumAmount {
            get {
                return this.employeeEmploymentInsurancePremiumAmountField;
            }
            set {
                this.employeeEmploymentInsurancePremiumAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmployeeRegisteredPensionPlanContributionAmount EmployeeRegisteredPensionPlanContributionAmount {
            get {
                return this.employeeRegisteredPensionPlanContributionAmountField;
            }
            set {
                this.employeeRegisteredPensionPlanContributionAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeIncomeTaxDeductedAmount IncomeTaxDeductedAmount {
            get {
                return this.incomeTaxDeductedAmountField;
            }
            set {
                this.incomeTaxDeductedAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmploymentInsuranceInsurableEarningsAmount EmploymentInsuranceInsurableEarningsAmount {
            get {
                return this.employmentInsuranceInsurableEarningsAmountField;
            }
            set {
                this.employmentInsuranceInsurableEarningsAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCPPQPPPensionableEarningsAmount CPPQPPPensionableEarningsAmount {
            get {
                return this.cPPQPPPensionableEarningsAmountField;
            }
            set {
                this.cPPQPPPensionableEarningsAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCPPQPPExemptCode CPPQPPExemptCode {
            get {
                return this.cPPQPPExemptCodeField;
            }
            set {
                this.cPPQPPExemptCodeField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmploymentInsurancePremiumExemptCode EmploymentInsurancePremiumExemptCode {
            get {
                return this.employmentInsurancePremiumExemptCodeField;
            }
            set {
                this.employmentInsurancePremiumExemptCodeField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeProvincialParentalInsurancePlanExemptCode ProvincialParentalInsurancePlanExemptCode {
            get {
                return this.provincialParentalInsurancePlanExemptCodeField;
            }
            set {
                this.provincialParentalInsurancePlanExemptCodeField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeUnionDueAmount UnionDueAmount {
            get {
                return this.unionDueAmountField;
            }
            set {
                this.unionDueAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCharitableDonationAmount CharitableDonationAmount {
            get {
                return this.charitableDonationAmountField;
            }
            set {
                this.charitableDonationAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmployeePensionAdjustmentAmount EmployeePensionAdjustmentAmount {
            get {
                return this.employeePensionAdjustmentAmountField;
            }
            set {
                this.employeePensionAdjustmentAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeProvincialParentalInsurancePlanPremiumAmount ProvincialParentalInsurancePlanPremiumAmount {
            get {
                return this.provincialParentalInsurancePlanPremiumAmountField;
            }
            set {
                this.provincialParentalInsurancePlanPremiumAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeProvincialParentalInsurancePlanInsurableEarningsAmount ProvincialParentalInsurancePlanInsurableEarningsAmount {
            get {
                return this.provincialParentalInsurancePlanInsurableEarningsAmountField;
            }
            set {
                this.provincialParentalInsurancePlanInsurableEarningsAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeHousingBoardLodgingSubsidyAmount HousingBoardLodgingSubsidyAmount {
            get {
                return this.housingBoardLodgingSubsidyAmountField;
            }
            set {
                this.housingBoardLodgingSubsidyAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeSpecialWorkSiteBenefitAmount SpecialWorkSiteBenefitAmount {
            get {
                return this.specialWorkSiteBenefitAmountField;
            }
            set {
                this.specialWorkSiteBenefitAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypePrescribedZoneTravelAssistanceAmount PrescribedZoneTravelAssistanceAmount {
            get {
                return this.prescribedZoneTravelAssistanceAmountField;
            }
            set {
                this.prescribedZoneTravelAssistanceAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeMedicalTravelAssistanceAmount MedicalTravelAssistanceAmount {
            get {
                return this.medicalTravelAssistanceAmountField;
            }
            set {
                this.medicalTravelAssistanceAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmployerAutomobileMotorVehicleBenefitAmount EmployerAutomobileMotorVehicleBenefitAmount {
            get {
                return this.employerAutomobileMotorVehicleBenefitAmountField;
            }
            set {
                this.employerAutomobileMotorVehicleBenefitAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeLowerInterestLoanBenefitAmount LowerInterestLoanBenefitAmount {
            get {
                return this.lowerInterestLoanBenefitAmountField;
            }
            set {
                this.lowerInterestLoanBenefitAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeSecurityOptionBenefitAmount SecurityOptionBenefitAmount {
            get {
                return this.securityOptionBenefitAmountField;
            }
            set {
                this.securityOptionBenefitAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeFirstSecurityOptionDeductionAmount FirstSecurityOptionDeductionAmount {
            get {
                return this.firstSecurityOptionDeductionAmountField;
            }
            set {
                this.firstSecurityOptionDeductionAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeOtherTaxableAllowanceBenefitAmount OtherTaxableAllowanceBenefitAmount {
            get {
                return this.otherTaxableAllowanceBenefitAmountField;
            }
            set {
                this.otherTaxableAllowanceBenefitAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeSecondSecurityOptionDeductionAmount SecondSecurityOptionDeductionAmount {
            get {
                return this.secondSecurityOptionDeductionAmountField;
            }
            set {
                this.secondSecurityOptionDeductionAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmploymentCommissionAmount EmploymentCommissionAmount {
            get {
                return this.employmentCommissionAmountField;
            }
            set {
                this.employmentCommissionAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCanadianForcesPersonnelPoliceDeductionAmount CanadianForcesPersonnelPoliceDeductionAmount {
            get {
                return this.canadianForcesPersonnelPoliceDeductionAmountField;
            }
            set {
                this.canadianForcesPersonnelPoliceDeductionAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEligibleRetiringAllowanceAmount EligibleRetiringAllowanceAmount {
            get {
                return this.eligibleRetiringAllowanceAmountField;
            }
            set {
                this.eligibleRetiringAllowanceAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeNonEligibleRetiringAllowanceAmount NonEligibleRetiringAllowanceAmount {
            get {
                return this.nonEligibleRetiringAllowanceAmountField;
            }
            set {
                this.nonEligibleRetiringAllowanceAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeIndianExemptIncomeNonEligibleRetiringAllowanceAmount IndianExemptIncomeNonEligibleRetiringAllowanceAmount {
            get {
                return this.indianExemptIncomeNonEligibleRetiringAllowanceAmountField;
            }
            set {
                this.indianExemptIncomeNonEligibleRetiringAllowanceAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeIndianExemptIncomeEmploymentAmount IndianExemptIncomeEmploymentAmount {
            get {
                return this.indianExemptIncomeEmploymentAmountField;
            }
            set {
                this.indianExemptIncomeEmploymentAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeOverseaEmploymentTaxCreditAmount OverseaEmploymentTaxCreditAmount {
            get {
                return this.overseaEmploymentTaxCreditAmountField;
            }
            set {
                this.overseaEmploymentTaxCreditAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeOverseaEmploymentDayCount OverseaEmploymentDayCount {
            get {
                return this.overseaEmploymentDayCountField;
            }
            set {
                this.overseaEmploymentDayCountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypePriorPastServiceRegisteredPensionPlanContributorAmount PriorPastServiceRegisteredPensionPlanContributorAmount {
            get {
                return this.priorPastServiceRegisteredPensionPlanContributorAmountField;
            }
            set {
                this.priorPastServiceRegisteredPensionPlanContributorAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypePriorPastServiceRegisteredPensionPlanNonContributorAmount PriorPastServiceRegisteredPensionPlanNonContributorAmount {
            get {
                return this.priorPastServiceRegisteredPensionPlanNonContributorAmountField;
            }
            set {
                this.priorPastServiceRegisteredPensionPlanNonContributorAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeWorkerCompensationBenefitRepaymentAmount WorkerCompensationBenefitRepaymentAmount {
            get {
                return this.workerCompensationBenefitRepaymentAmountField;
            }
            set {
                this.workerCompensationBenefitRepaymentAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeFisherGrossIncomeAmount FisherGrossIncomeAmount {
            get {
                return this.fisherGrossIncomeAmountField;
            }
            set {
                this.fisherGrossIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeFisherNetPartnershipAmount FisherNetPartnershipAmount {
            get {
                return this.fisherNetPartnershipAmountField;
            }
            set {
                this.fisherNetPartnershipAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeFisherSharepersonAmount FisherSharepersonAmount {
            get {
                return this.fisherSharepersonAmountField;
            }
            set {
                this.fisherSharepersonAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypePlacementEmploymentAgencyWorkerIncomeAmount PlacementEmploymentAgencyWorkerIncomeAmount {
            get {
                return this.placementEmploymentAgencyWorkerIncomeAmountField;
            }
            set {
                this.placementEmploymentAgencyWorkerIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeTaxiDriverGrossIncomeAmount TaxiDriverGrossIncomeAmount {
            get {
                return this.taxiDriverGrossIncomeAmountField;
            }
            set {
                this.taxiDriverGrossIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeBarberHairdresserGrossIncomeAmount BarberHairdresserGrossIncomeAmount {
            get {
                return this.barberHairdresserGrossIncomeAmountField;
            }
            set {
                this.barberHairdresserGrossIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeEmployeePaidHealthServicePlanAmount EmployeePaidHealthServicePlanAmount {
            get {
                return this.employeePaidHealthServicePlanAmountField;
            }
            set {
                this.employeePaidHealthServicePlanAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeSecurityOptionCashOutAmount SecurityOptionCashOutAmount {
            get {
                return this.securityOptionCashOutAmountField;
            }
            set {
                this.securityOptionCashOutAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeVolunteerFirefighterExemptAmount VolunteerFirefighterExemptAmount {
            get {
                return this.volunteerFirefighterExemptAmountField;
            }
            set {
                this.volunteerFirefighterExemptAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeIndianTaxExemptSelfEmploymentIncomeAmount IndianTaxExemptSelfEmploymentIncomeAmount {
            get {
                return this.indianTaxExemptSelfEmploymentIncomeAmountField;
            }
            set {
                this.indianTaxExemptSelfEmploymentIncomeAmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9Amount CoronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9Amount {
            get {
                return this.coronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9AmountField;
            }
            set {
                this.coronavirusPandemicEmergencyEmploymentIncomePeriod1March15May9AmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4Amount CoronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4Amount {
            get {
                return this.coronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4AmountField;
            }
            set {
                this.coronavirusPandemicEmergencyEmploymentIncomePeriod2May10July4AmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29Amount CoronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29Amount {
            get {
                return this.coronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29AmountField;
            }
            set {
                this.coronavirusPandemicEmergencyEmploymentIncomePeriod3July5Aug29AmountField = value;
            }
        }

        /// <remarks/>
        public T4SlipTypeCoronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26Amount CoronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26Amount {
            get {
                return this.coronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26AmountField;
            }
            set {
                this.coronavirusPandemicEmergencyEmploymentIncomePeriod4Aug30Sep26AmountField = value;
            }
        }
    }
}
