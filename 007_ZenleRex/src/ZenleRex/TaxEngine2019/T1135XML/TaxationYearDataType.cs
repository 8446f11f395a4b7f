namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxationYearData", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0", IsNullable=false)]
    public partial class TaxationYearDataType {
        
        private string taxationYearStartDateField;
        
        private string taxationYearEndDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxationYearStartDate {
            get {
                return this.taxationYearStartDateField;
            }
            set {
                this.taxationYearStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxationYearEndDate {
            get {
                return this.taxationYearEndDateField;
            }
            set {
                this.taxationYearEndDateField = value;
            }
        }
    }
}
