namespace USPSMailing {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class manifestMailPieceSummaryType {
        private manifestMailClassType classOfMailField;
        
        private bool classOfMailFieldSpecified;
        
        private internationalZoneType internationalZoneField;
        
        private bool internationalZoneFieldSpecified;
        
        private string destinationCountryCodeField;
        
        private string barCodeConstructCodeField;
        
        private weightUnitType weightUnitField;
        
        private bool weightUnitFieldSpecified;
        
        private double totalWeightField;
        
        private bool totalWeightFieldSpecified;
        
        private string totalPiecesField;
        
        private string totalSacksField;
        
        private processingCategoryType processingCategoryField;
        
        private bool processingCategoryFieldSpecified;
        
        private string internationalProvinceField;
        
        private string countryTypeField;
        
        private string priceGroupField;
        
        private rateType rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private string bagNumberField;
        
        private string subAreaWithinCountryField;
        
        public manifestMailClassType ClassOfMail {
            get {
                return this.classOfMailField;
            }
            set {
                this.classOfMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClassOfMailSpecified {
            get {
                return this.classOfMailFieldSpecified;
            }
            set {
                this.classOfMailFieldSpecified = value;
            }
        }
        
        public internationalZoneType InternationalZone {
            get {
                return this.internationalZoneField;
            }
            set {
                this.internationalZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternationalZoneSpecified {
            get {
                return this.internationalZoneFieldSpecified;
            }
            set {
                this.internationalZoneFieldSpecified = value;
            }
        }
        
        public string DestinationCountryCode {
            get {
                return this.destinationCountryCodeField;
            }
            set {
                this.destinationCountryCodeField = value;
            }
        }
        
        public string BarCodeConstructCode {
            get {
                return this.barCodeConstructCodeField;
            }
            set {
                this.barCodeConstructCodeField = value;
            }
        }
        
        public weightUnitType WeightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightUnitSpecified {
            get {
                return this.weightUnitFieldSpecified;
            }
            set {
                this.weightUnitFieldSpecified = value;
            }
        }
        
        public double TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalWeightSpecified {
            get {
                return this.totalWeightFieldSpecified;
            }
            set {
                this.totalWeightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalSacks {
            get {
                return this.totalSacksField;
            }
            set {
                this.totalSacksField = value;
            }
        }
        
        public processingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingCategorySpecified {
            get {
                return this.processingCategoryFieldSpecified;
            }
            set {
                this.processingCategoryFieldSpecified = value;
            }
        }
        
        public string InternationalProvince {
            get {
                return this.internationalProvinceField;
            }
            set {
                this.internationalProvinceField = value;
            }
        }
        
        public string CountryType {
            get {
                return this.countryTypeField;
            }
            set {
                this.countryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PriceGroup {
            get {
                return this.priceGroupField;
            }
            set {
                this.priceGroupField = value;
            }
        }
        
        public rateType RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateTypeSpecified {
            get {
                return this.rateTypeFieldSpecified;
            }
            set {
                this.rateTypeFieldSpecified = value;
            }
        }
        
        public string BagNumber {
            get {
                return this.bagNumberField;
            }
            set {
                this.bagNumberField = value;
            }
        }
        
        public string SubAreaWithinCountry {
            get {
                return this.subAreaWithinCountryField;
            }
            set {
                this.subAreaWithinCountryField = value;
            }
        }
    }
}
