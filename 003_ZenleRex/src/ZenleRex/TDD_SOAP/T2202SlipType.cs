namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("T2202Slip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public class T2202SlipType {

        private string taxYearField;

        private SlipVersionDescriptionType slipVersionDescriptionField;

        private NameType issuerNameField;

        private T2202SlipTypeSchoolTypeIndicator schoolTypeIndicatorField;

        private T2202SlipTypeFlyingSchoolOrClubNumber flyingSchoolOrClubNumberField;

        private T2202SlipTypeProgramOrCourseName programOrCourseNameField;

        private T2202SlipTypeFilerAccountNumber filerAccountNumberField;

        private TuitionSessionPeriodType[] tuitionSessionPeriodsField;

        private T2202SlipTypeTotalNumberOfPartTimeMonthsCount totalNumberOfPartTimeMonthsCountField;

        private T2202SlipTypeTotalNumberOfFullTimeMonthsCount totalNumberOfFullTimeMonthsCountField;

        private T2202SlipTypeTotalEligibleTuitionFeesAmount totalEligibleTuitionFeesAmountField;

        /// <remarks/>
        [XmlElement(DataType="gYear")]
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
        public NameType IssuerName {
            get {
                return this.issuerNameField;
            }
            set {
                this.issuerNameField = value;
            }
        }

        /// <remarks/>
        public T2202SlipTypeSchoolTypeIndicator SchoolTypeIndicator {
            get {
                return this.schoolTypeIndicatorField;
            }
            set {
                this.schoolTypeIndicatorField = value;
            }
        }

        /// <remarks/>
        public T2202SlipTypeFlyingSchoolOrClubNumber FlyingSchoolOrClubNumber {
            get {
                return this.flyingSchoolOrClubNumberField;
            }
            set {
                this.flyingSchoolOrClubNumberField = value;
            }
        }

        /// <remarks/>
        public T2202SlipTypeProgramOrCourseName ProgramOrCourseName {
            get {
                return this.programOrCourseNameField;
            }
            set {
                this.programOrCourseNameField = value;
            }
        }

        /// <remarks/>
        public T2202SlipTypeFilerAccountNumber FilerAccountNumber {
            get {
                return this.filerAccountNumberField;
            }
            set {
                this.filerAccountNumberField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItem("TuitionSessionPeriod", IsNullable=false)]
        public TuitionSessionPeriodType[] TuitionSessionPeriods {
            get {
                return this.tuitionSessionPeriodsField;
            }
            set {
                this.tuitionSessionPeriodsField = value;
            }
        }

        /// <remarks/>
        public T2202SlipTypeTotalNumberOfPartTimeMonthsCount TotalNumberOfPartTimeMonthsCount {
            get {
                return this.totalNumberOfPartTimeMonthsCountField;
            }
            set {
                this.totalNumberOfPartTimeMonthsCountField = value;
            }
        }

        /// <remarks/>
        public T2202SlipTypeTotalNumberOfFullTimeMonthsCount TotalNumberOfFullTimeMonthsCount {
            get {
                return this.totalNumberOfFullTimeMonthsCountField;
            }
            set {
                this.totalNumberOfFullTimeMonthsCountField = value;
            }
        }

        /// <remarks/>
        public T2202SlipTypeTotalEligibleTuitionFeesAmount TotalEligibleTuitionFeesAmount {
            get {
                return this.totalEligibleTuitionFeesAmountField;
            }
            set {
                this.totalEligibleTuitionFeesAmountField = value;
            }
        }
    }
}
