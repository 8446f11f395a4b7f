using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2019.CRAXML
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [XmlRoot("AgriStabilityAgriInvestProgramFarmingData", Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable = false)]
    public class AgriStabilityAgriInvestProgramFarmingDataType
    {
        
        private AddressProvinceCode mainFarmsteadProvinceCodeField;
        
        private AccountingMethodCode accountingMethodCodeField;
        
        private string nAICSCodeField;
        
        private FarmName farmNameField;
        
        private string agriStabilityAgriInvestBusinessNumberField;
        
        private string partnershipNumberField;
        
        private BusinessAddressType farmAddressField;
        
        private NorthAmericanTelephoneNumberType clientFaxNumberField;
        
        private string participantEmailAddressField;
        
        private decimal feederAssociationMemberIndicatorField;
        
        private decimal landlordCropShareIndicatorField;
        
        private decimal tenantCropShareIndicatorField;
        
        private string fiscalPeriodStartDateField;
        
        private string fiscalPeriodEndDateField;
        
        private AgriStabilityAgriInvestProgramBusinessTypeCode agriStabilityAgriInvestProgramBusinessTypeCodeField;
        
        private string businessOwnershipPercentField;
        
        private bool businessOwnershipPercentFieldSpecified;
        
        private FinalBusinessYearIndicator finalBusinessYearIndicatorField;
        
        private bool finalBusinessYearIndicatorFieldSpecified;
        
        private PartnerCoOwnerDataType[] partnerCoOwnerDataField;
        
        private ContactDataType contactDataField;
        
        private string farmedYearCountField;
        
        private string agriStabilityAgriInvestProgramParticipantIDNumberField;
        
        private PublicOfficeAAFCEmployeeIndicator publicOfficeAAFCEmployeeIndicatorField;
        
        private bool publicOfficeAAFCEmployeeIndicatorFieldSpecified;
        
        private DistrictCountyMunicipalityName districtCountyMunicipalityNameField;
        
        private string districtCountyMunicipalityNumberField;
        
        private CombinedFarmOperationDataType combinedFarmOperationDataField;
        
        private ProductionCycleCompletionIndicator productionCycleCompletionIndicatorField;
        
        private ProductionCycleDisasterIndicator productionCycleDisasterIndicatorField;
        
        private bool productionCycleDisasterIndicatorFieldSpecified;
        
        private CommodityTotalReturnLineType[] commodityTotalReturnLineField;
        
        private GenericReturnLineType[] returnLineField;

        public AgriStabilityAgriInvestProgramFarmingDataType()
        {
            this.districtCountyMunicipalityNumberField = A.JVL.V(9176);
        }
        
        public AddressProvinceCode MainFarmsteadProvinceCode {
            get {
                return this.mainFarmsteadProvinceCodeField;
            }
            set {
                this.mainFarmsteadProvinceCodeField = value;
            }
        }
        
        public AccountingMethodCode AccountingMethodCode {
            get {
                return this.accountingMethodCodeField;
            }
            set {
                this.accountingMethodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
            }
        }
        
        public FarmName FarmName {
            get {
                return this.farmNameField;
            }
            set {
                this.farmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgriStabilityAgriInvestBusinessNumber {
            get {
                return this.agriStabilityAgriInvestBusinessNumberField;
            }
            set {
                this.agriStabilityAgriInvestBusinessNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnershipNumber {
            get {
                return this.partnershipNumberField;
            }
            set {
                this.partnershipNumberField = value;
            }
        }
        
        public BusinessAddressType FarmAddress {
            get {
                return this.farmAddressField;
            }
            set {
                this.farmAddressField = value;
            }
        }
        
        public NorthAmericanTelephoneNumberType ClientFaxNumber {
            get {
                return this.clientFaxNumberField;
            }
            set {
                this.clientFaxNumberField = value;
            }
        }
        
        public string ParticipantEmailAddress {
            get {
                return this.participantEmailAddressField;
            }
            set {
                this.participantEmailAddressField = value;
            }
        }
        
        public decimal FeederAssociationMemberIndicator {
            get {
                return this.feederAssociationMemberIndicatorField;
            }
            set {
                this.feederAssociationMemberIndicatorField = value;
            }
        }
        
        public decimal LandlordCropShareIndicator {
            get {
                return this.landlordCropShareIndicatorField;
            }
            set {
                this.landlordCropShareIndicatorField = value;
            }
        }
        
        public decimal TenantCropShareIndicator {
            get {
                return this.tenantCropShareIndicatorField;
            }
            set {
                this.tenantCropShareIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodStartDate {
            get {
                return this.fiscalPeriodStartDateField;
            }
            set {
                this.fiscalPeriodStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodEndDate {
            get {
                return this.fiscalPeriodEndDateField;
            }
            set {
                this.fiscalPeriodEndDateField = value;
            }
        }
        
        public AgriStabilityAgriInvestProgramBusinessTypeCode AgriStabilityAgriInvestProgramBusinessTypeCode {
            get {
                return this.agriStabilityAgriInvestProgramBusinessTypeCodeField;
            }
            set {
                this.agriStabilityAgriInvestProgramBusinessTypeCodeField = value;
            }
        }
        
        public string BusinessOwnershipPercent {
            get {
                return this.businessOwnershipPercentField;
            }
            set {
                this.businessOwnershipPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessOwnershipPercentSpecified {
            get {
                return this.businessOwnershipPercentFieldSpecified;
            }
            set {
                this.businessOwnershipPercentFieldSpecified = value;
            }
        }
        
        public FinalBusinessYearIndicator FinalBusinessYearIndicator {
            get {
                return this.finalBusinessYearIndicatorField;
            }
            set {
                this.finalBusinessYearIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalBusinessYearIndicatorSpecified {
            get {
                return this.finalBusinessYearIndicatorFieldSpecified;
            }
            set {
                this.finalBusinessYearIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PartnerCoOwnerData")]
        public PartnerCoOwnerDataType[] PartnerCoOwnerData {
            get {
                return this.partnerCoOwnerDataField;
            }
            set {
                this.partnerCoOwnerDataField = value;
            }
        }
        
        public ContactDataType ContactData {
            get {
                return this.contactDataField;
            }
            set {
                this.contactDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FarmedYearCount {
            get {
                return this.farmedYearCountField;
            }
            set {
                this.farmedYearCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgriStabilityAgriInvestProgramParticipantIDNumber {
            get {
                return this.agriStabilityAgriInvestProgramParticipantIDNumberField;
            }
            set {
                this.agriStabilityAgriInvestProgramParticipantIDNumberField = value;
            }
        }
        
        public PublicOfficeAAFCEmployeeIndicator PublicOfficeAAFCEmployeeIndicator {
            get {
                return this.publicOfficeAAFCEmployeeIndicatorField;
            }
            set {
                this.publicOfficeAAFCEmployeeIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublicOfficeAAFCEmployeeIndicatorSpecified {
            get {
                return this.publicOfficeAAFCEmployeeIndicatorFieldSpecified;
            }
            set {
                this.publicOfficeAAFCEmployeeIndicatorFieldSpecified = value;
            }
        }
        
        public DistrictCountyMunicipalityName DistrictCountyMunicipalityName {
            get {
                return this.districtCountyMunicipalityNameField;
            }
            set {
                this.districtCountyMunicipalityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DistrictCountyMunicipalityNumber {
            get {
                return this.districtCountyMunicipalityNumberField;
            }
            set {
                this.districtCountyMunicipalityNumberField = value;
            }
        }
        
        public CombinedFarmOperationDataType CombinedFarmOperationData {
            get {
                return this.combinedFarmOperationDataField;
            }
            set {
                this.combinedFarmOperationDataField = value;
            }
        }
        
        public ProductionCycleCompletionIndicator ProductionCycleCompletionIndicator {
            get {
                return this.productionCycleCompletionIndicatorField;
            }
            set {
                this.productionCycleCompletionIndicatorField = value;
            }
        }
        
        public ProductionCycleDisasterIndicator ProductionCycleDisasterIndicator {
            get {
                return this.productionCycleDisasterIndicatorField;
            }
            set {
                this.productionCycleDisasterIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductionCycleDisasterIndicatorSpecified {
            get {
                return this.productionCycleDisasterIndicatorFieldSpecified;
            }
            set {
                this.productionCycleDisasterIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CommodityTotalReturnLine")]
        public CommodityTotalReturnLineType[] CommodityTotalReturnLine {
            get {
                return this.commodityTotalReturnLineField;
            }
            set {
                this.commodityTotalReturnLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2020/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }
}
