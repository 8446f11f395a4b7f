using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2019.CRAXML {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("SelectedFinancialData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2020/1-0-0", IsNullable=false)]
    public class SelectedFinancialDataType {

        private object itemField;
        
        private ItemChoiceType itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgriStabilityAgriInvestProgramFarmingData", typeof(AgriStabilityAgriInvestProgramFarmingDataType))]
        [System.Xml.Serialization.XmlElementAttribute("AgriStabilityAgriInvestProgramHarmonizedData", typeof(AgriStabilityAgriInvestProgramHarmonizedDataType))]
        [System.Xml.Serialization.XmlElementAttribute("DesignationPropertyPrincipalResidenceDeceasedData", typeof(DesignationPropertyPrincipalResidenceDeceasedDataType))]
        [System.Xml.Serialization.XmlElementAttribute("EmploymentExpenseData", typeof(EmploymentExpenseDataType))]
        [System.Xml.Serialization.XmlElementAttribute("BusinessActivityData", typeof(BusinessActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("DesignationPropertyPrincipalResidenceData", typeof(DesignationPropertyPrincipalResidenceDataType))]
        [System.Xml.Serialization.XmlElementAttribute("FarmingActivityData", typeof(FarmingActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("ProfessionalActivityData", typeof(ProfessionalActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("RealEstateRentalData", typeof(RealEstateRentalDataType))]
        [System.Xml.Serialization.XmlElementAttribute("FishingActivityData", typeof(FishingActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("MealLodgingExpenseData", typeof(MealLodgingExpenseDataType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
