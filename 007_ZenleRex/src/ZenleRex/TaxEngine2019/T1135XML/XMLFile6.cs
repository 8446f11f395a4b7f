namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentCorporationShare", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class NonResidentCorporationShareType {
        
        private NonResidentCorporationShareRecordType[] nonResidentCorporationShareRecordField;
        
        private string nonResidentCorporationShareTotalYearEndCostAmountField;
        
        private string nonResidentCorporationShareTotalIncomeAmountField;
        
        private string nonResidentCorporationShareTotalDispositionGainLossAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NonResidentCorporationShareRecord")]
        public NonResidentCorporationShareRecordType[] NonResidentCorporationShareRecord {
            get {
                return this.nonResidentCorporationShareRecordField;
            }
            set {
                this.nonResidentCorporationShareRecordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareTotalYearEndCostAmount {
            get {
                return this.nonResidentCorporationShareTotalYearEndCostAmountField;
            }
            set {
                this.nonResidentCorporationShareTotalYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareTotalIncomeAmount {
            get {
                return this.nonResidentCorporationShareTotalIncomeAmountField;
            }
            set {
                this.nonResidentCorporationShareTotalIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareTotalDispositionGainLossAmount {
            get {
                return this.nonResidentCorporationShareTotalDispositionGainLossAmountField;
            }
            set {
                this.nonResidentCorporationShareTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentCorporationShareRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class NonResidentCorporationShareRecordType {
        
        private NameDescription nonResidentCorporationNameField;
        
        private string nonResidentCorporationCountryCodeField;
        
        private string nonResidentCorporationShareMaximumYearlyCostAmountField;
        
        private string nonResidentCorporationShareYearEndCostAmountField;
        
        private string nonResidentCorporationShareIncomeAmountField;
        
        private string nonResidentCorporationShareDispositionGainLossAmountField;
        
        /// <remarks/>
        public NameDescription NonResidentCorporationName {
            get {
                return this.nonResidentCorporationNameField;
            }
            set {
                this.nonResidentCorporationNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NonResidentCorporationCountryCode {
            get {
                return this.nonResidentCorporationCountryCodeField;
            }
            set {
                this.nonResidentCorporationCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareMaximumYearlyCostAmount {
            get {
                return this.nonResidentCorporationShareMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentCorporationShareMaximumYearlyCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareYearEndCostAmount {
            get {
                return this.nonResidentCorporationShareYearEndCostAmountField;
            }
            set {
                this.nonResidentCorporationShareYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareIncomeAmount {
            get {
                return this.nonResidentCorporationShareIncomeAmountField;
            }
            set {
                this.nonResidentCorporationShareIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareDispositionGainLossAmount {
            get {
                return this.nonResidentCorporationShareDispositionGainLossAmountField;
            }
            set {
                this.nonResidentCorporationShareDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentIndebtedness", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class NonResidentIndebtednessType {
        
        private NonResidentIndebtednessRecordType[] nonResidentIndebtednessRecordField;
        
        private string nonResidentIndebtednessTotalYearEndCostAmountField;
        
        private string nonResidentIndebtednessTotalIncomeAmountField;
        
        private string nonResidentIndebtednessTotalDispositionGainLossAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NonResidentIndebtednessRecord")]
        public NonResidentIndebtednessRecordType[] NonResidentIndebtednessRecord {
            get {
                return this.nonResidentIndebtednessRecordField;
            }
            set {
                this.nonResidentIndebtednessRecordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessTotalYearEndCostAmount {
            get {
                return this.nonResidentIndebtednessTotalYearEndCostAmountField;
            }
            set {
                this.nonResidentIndebtednessTotalYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessTotalIncomeAmount {
            get {
                return this.nonResidentIndebtednessTotalIncomeAmountField;
            }
            set {
                this.nonResidentIndebtednessTotalIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessTotalDispositionGainLossAmount {
            get {
                return this.nonResidentIndebtednessTotalDispositionGainLossAmountField;
            }
            set {
                this.nonResidentIndebtednessTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentIndebtednessRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class NonResidentIndebtednessRecordType {
        
        private NameDescription nonResidentIndebtednessDescriptionField;
        
        private string nonResidentIndebtednessCountryCodeField;
        
        private string nonResidentIndebtednessMaximumYearlyCostAmountField;
        
        private string nonResidentIndebtednessYearEndCostAmountField;
        
        private string nonResidentIndebtednessIncomeAmountField;
        
        private string nonResidentIndebtednessDispositionGainLossAmountField;
        
        /// <remarks/>
        public NameDescription NonResidentIndebtednessDescription {
            get {
                return this.nonResidentIndebtednessDescriptionField;
            }
            set {
                this.nonResidentIndebtednessDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NonResidentIndebtednessCountryCode {
            get {
                return this.nonResidentIndebtednessCountryCodeField;
            }
            set {
                this.nonResidentIndebtednessCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessMaximumYearlyCostAmount {
            get {
                return this.nonResidentIndebtednessMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentIndebtednessMaximumYearlyCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessYearEndCostAmount {
            get {
                return this.nonResidentIndebtednessYearEndCostAmountField;
            }
            set {
                this.nonResidentIndebtednessYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessIncomeAmount {
            get {
                return this.nonResidentIndebtednessIncomeAmountField;
            }
            set {
                this.nonResidentIndebtednessIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessDispositionGainLossAmount {
            get {
                return this.nonResidentIndebtednessDispositionGainLossAmountField;
            }
            set {
                this.nonResidentIndebtednessDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentTrustInterest", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class NonResidentTrustInterestType {
        
        private NonResidentTrustInterestRecordType[] nonResidentTrustInterestRecordField;
        
        private string nonResidentTrustInterestTotalYearEndCostAmountField;
        
        private string nonResidentTrustInterestTotalIncomeReceivedAmountField;
        
        private string nonResidentTrustInterestTotalCapitalReceivedAmountField;
        
        private string nonResidentTrustInterestTotalDispositionGainLossAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NonResidentTrustInterestRecord")]
        public NonResidentTrustInterestRecordType[] NonResidentTrustInterestRecord {
            get {
                return this.nonResidentTrustInterestRecordField;
            }
            set {
                this.nonResidentTrustInterestRecordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalYearEndCostAmount {
            get {
                return this.nonResidentTrustInterestTotalYearEndCostAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalIncomeReceivedAmount {
            get {
                return this.nonResidentTrustInterestTotalIncomeReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalIncomeReceivedAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalCapitalReceivedAmount {
            get {
                return this.nonResidentTrustInterestTotalCapitalReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalCapitalReceivedAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalDispositionGainLossAmount {
            get {
                return this.nonResidentTrustInterestTotalDispositionGainLossAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentTrustInterestRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class NonResidentTrustInterestRecordType {
        
        private NameDescription nonResidentTrustInterestNameField;
        
        private string nonResidentTrustInterestCountryCodeField;
        
        private string nonResidentTrustInterestMaximumYearlyCostAmountField;
        
        private string nonResidentTrustInterestYearEndCostAmountField;
        
        private string nonResidentTrustInterestIncomeReceivedAmountField;
        
        private string nonResidentTrustInterestCapitalReceivedAmountField;
        
        private string nonResidentTrustInterestDispositionGainLossAmountField;
        
        /// <remarks/>
        public NameDescription NonResidentTrustInterestName {
            get {
                return this.nonResidentTrustInterestNameField;
            }
            set {
                this.nonResidentTrustInterestNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NonResidentTrustInterestCountryCode {
            get {
                return this.nonResidentTrustInterestCountryCodeField;
            }
            set {
                this.nonResidentTrustInterestCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestMaximumYearlyCostAmount {
            get {
                return this.nonResidentTrustInterestMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentTrustInterestMaximumYearlyCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestYearEndCostAmount {
            get {
                return this.nonResidentTrustInterestYearEndCostAmountField;
            }
            set {
                this.nonResidentTrustInterestYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestIncomeReceivedAmount {
            get {
                return this.nonResidentTrustInterestIncomeReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestIncomeReceivedAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestCapitalReceivedAmount {
            get {
                return this.nonResidentTrustInterestCapitalReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestCapitalReceivedAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestDispositionGainLossAmount {
            get {
                return this.nonResidentTrustInterestDispositionGainLossAmountField;
            }
            set {
                this.nonResidentTrustInterestDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignRealProperty", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class ForeignRealPropertyType {
        
        private ForeignRealPropertyRecordType[] foreignRealPropertyRecordField;
        
        private string foreignRealPropertyTotalYearEndCostAmountField;
        
        private string foreignRealPropertyTotalIncomeAmountField;
        
        private string foreignRealPropertyTotalDispositionGainLossAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForeignRealPropertyRecord")]
        public ForeignRealPropertyRecordType[] ForeignRealPropertyRecord {
            get {
                return this.foreignRealPropertyRecordField;
            }
            set {
                this.foreignRealPropertyRecordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyTotalYearEndCostAmount {
            get {
                return this.foreignRealPropertyTotalYearEndCostAmountField;
            }
            set {
                this.foreignRealPropertyTotalYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyTotalIncomeAmount {
            get {
                return this.foreignRealPropertyTotalIncomeAmountField;
            }
            set {
                this.foreignRealPropertyTotalIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyTotalDispositionGainLossAmount {
            get {
                return this.foreignRealPropertyTotalDispositionGainLossAmountField;
            }
            set {
                this.foreignRealPropertyTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignRealPropertyRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class ForeignRealPropertyRecordType {
        
        private NameDescription foreignRealPropertyDescriptionField;
        
        private string foreignRealPropertyCountryCodeField;
        
        private string foreignRealPropertyMaximumYearlyCostAmountField;
        
        private string foreignRealPropertyYearEndCostAmountField;
        
        private string foreignRealPropertyIncomeAmountField;
        
        private string foreignRealPropertyDispositionGainLossAmountField;
        
        /// <remarks/>
        public NameDescription ForeignRealPropertyDescription {
            get {
                return this.foreignRealPropertyDescriptionField;
            }
            set {
                this.foreignRealPropertyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ForeignRealPropertyCountryCode {
            get {
                return this.foreignRealPropertyCountryCodeField;
            }
            set {
                this.foreignRealPropertyCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyMaximumYearlyCostAmount {
            get {
                return this.foreignRealPropertyMaximumYearlyCostAmountField;
            }
            set {
                this.foreignRealPropertyMaximumYearlyCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyYearEndCostAmount {
            get {
                return this.foreignRealPropertyYearEndCostAmountField;
            }
            set {
                this.foreignRealPropertyYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyIncomeAmount {
            get {
                return this.foreignRealPropertyIncomeAmountField;
            }
            set {
                this.foreignRealPropertyIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyDispositionGainLossAmount {
            get {
                return this.foreignRealPropertyDispositionGainLossAmountField;
            }
            set {
                this.foreignRealPropertyDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("OtherForeignProperty", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class OtherForeignPropertyType {
        
        private OtherForeignPropertyRecordType[] otherForeignPropertyRecordField;
        
        private string otherForeignPropertyTotalYearEndCostAmountField;
        
        private string otherForeignPropertyTotalIncomeAmountField;
        
        private string otherForeignPropertyTotalDispositionGainLossAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherForeignPropertyRecord")]
        public OtherForeignPropertyRecordType[] OtherForeignPropertyRecord {
            get {
                return this.otherForeignPropertyRecordField;
            }
            set {
                this.otherForeignPropertyRecordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyTotalYearEndCostAmount {
            get {
                return this.otherForeignPropertyTotalYearEndCostAmountField;
            }
            set {
                this.otherForeignPropertyTotalYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyTotalIncomeAmount {
            get {
                return this.otherForeignPropertyTotalIncomeAmountField;
            }
            set {
                this.otherForeignPropertyTotalIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyTotalDispositionGainLossAmount {
            get {
                return this.otherForeignPropertyTotalDispositionGainLossAmountField;
            }
            set {
                this.otherForeignPropertyTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("OtherForeignPropertyRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class OtherForeignPropertyRecordType {
        
        private NameDescription otherForeignPropertyDescriptionField;
        
        private string otherForeignPropertyCountryCodeField;
        
        private string otherForeignPropertyMaximumYearlyCostAmountField;
        
        private string otherForeignPropertyYearEndCostAmountField;
        
        private string otherForeignPropertyIncomeAmountField;
        
        private string otherForeignPropertyDispositionGainLossAmountField;
        
        /// <remarks/>
        public NameDescription OtherForeignPropertyDescription {
            get {
                return this.otherForeignPropertyDescriptionField;
            }
            set {
                this.otherForeignPropertyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OtherForeignPropertyCountryCode {
            get {
                return this.otherForeignPropertyCountryCodeField;
            }
            set {
                this.otherForeignPropertyCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyMaximumYearlyCostAmount {
            get {
                return this.otherForeignPropertyMaximumYearlyCostAmountField;
            }
            set {
                this.otherForeignPropertyMaximumYearlyCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyYearEndCostAmount {
            get {
                return this.otherForeignPropertyYearEndCostAmountField;
            }
            set {
                this.otherForeignPropertyYearEndCostAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyIncomeAmount {
            get {
                return this.otherForeignPropertyIncomeAmountField;
            }
            set {
                this.otherForeignPropertyIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyDispositionGainLossAmount {
            get {
                return this.otherForeignPropertyDispositionGainLossAmountField;
            }
            set {
                this.otherForeignPropertyDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CanadianHeldForeignProperty", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class CanadianHeldForeignPropertyType {
        
        private CanadianHeldForeignPropertyRecordType[] canadianHeldForeignPropertyRecordField;
        
        private string canadianHeldForeignPropertyTotalYearEndFairMarketValueAmountField;
        
        private string canadianHeldForeignPropertyTotalIncomeAmountField;
        
        private string canadianHeldForeignPropertyTotalDispositionGainLossAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CanadianHeldForeignPropertyRecord")]
        public CanadianHeldForeignPropertyRecordType[] CanadianHeldForeignPropertyRecord {
            get {
                return this.canadianHeldForeignPropertyRecordField;
            }
            set {
                this.canadianHeldForeignPropertyRecordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyTotalYearEndFairMarketValueAmount {
            get {
                return this.canadianHeldForeignPropertyTotalYearEndFairMarketValueAmountField;
            }
            set {
                this.canadianHeldForeignPropertyTotalYearEndFairMarketValueAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyTotalIncomeAmount {
            get {
                return this.canadianHeldForeignPropertyTotalIncomeAmountField;
            }
            set {
                this.canadianHeldForeignPropertyTotalIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyTotalDispositionGainLossAmount {
            get {
                return this.canadianHeldForeignPropertyTotalDispositionGainLossAmountField;
            }
            set {
                this.canadianHeldForeignPropertyTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CanadianHeldForeignPropertyRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class CanadianHeldForeignPropertyRecordType {
        
        private NameDescription canadianHeldForeignPropertySecurityDealerTrustCompanyNameField;
        
        private string canadianHeldForeignPropertyCountryCodeField;
        
        private string canadianHeldForeignPropertyMaximumYearlyFairMarketValueAmountField;
        
        private string canadianHeldForeignPropertyYearEndFairMarketValueAmountField;
        
        private string canadianHeldForeignPropertyIncomeAmountField;
        
        private string canadianHeldForeignPropertyDispositionGainLossAmountField;
        
        /// <remarks/>
        public NameDescription CanadianHeldForeignPropertySecurityDealerTrustCompanyName {
            get {
                return this.canadianHeldForeignPropertySecurityDealerTrustCompanyNameField;
            }
            set {
                this.canadianHeldForeignPropertySecurityDealerTrustCompanyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CanadianHeldForeignPropertyCountryCode {
            get {
                return this.canadianHeldForeignPropertyCountryCodeField;
            }
            set {
                this.canadianHeldForeignPropertyCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount {
            get {
                return this.canadianHeldForeignPropertyMaximumYearlyFairMarketValueAmountField;
            }
            set {
                this.canadianHeldForeignPropertyMaximumYearlyFairMarketValueAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyYearEndFairMarketValueAmount {
            get {
                return this.canadianHeldForeignPropertyYearEndFairMarketValueAmountField;
            }
            set {
                this.canadianHeldForeignPropertyYearEndFairMarketValueAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyIncomeAmount {
            get {
                return this.canadianHeldForeignPropertyIncomeAmountField;
            }
            set {
                this.canadianHeldForeignPropertyIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyDispositionGainLossAmount {
            get {
                return this.canadianHeldForeignPropertyDispositionGainLossAmountField;
            }
            set {
                this.canadianHeldForeignPropertyDispositionGainLossAmountField = value;
            }
        }
    }
}
