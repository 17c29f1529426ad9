namespace USPSMailing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class invoiceLineItemDataType {
        
        private System.DateTime feeExpiresDateField;
        
        private bool feeExpiresDateFieldSpecified;
        
        private barcodeRateType barcodeRateField;
        
        private bool barcodeRateFieldSpecified;
        
        private entryDiscountType entryDiscountField;
        
        private bool entryDiscountFieldSpecified;
        
        private entryFacilityType entryFacilityTypeField;
        
        private bool entryFacilityTypeFieldSpecified;
        
        private string entryZipField;
        
        private yesNo heavyLetterField;
        
        private bool heavyLetterFieldSpecified;
        
        private marketingOrFulfillmentType marketingOrFulfillmentField;
        
        private bool marketingOrFulfillmentFieldSpecified;
        
        private decimal handlingChargeField;
        
        private bool handlingChargeFieldSpecified;
        
        private priceType priceTypeField;
        
        private bool priceTypeFieldSpecified;
        
        private string lineLabelField;
        
        private string lineNumberField;
        
        private double pieceRateField;
        
        private bool pieceRateFieldSpecified;
        
        private double discountTotalAmountField;
        
        private bool discountTotalAmountFieldSpecified;
        
        private double feeTotalAmountField;
        
        private bool feeTotalAmountFieldSpecified;
        
        private double poundRateField;
        
        private bool poundRateFieldSpecified;
        
        private yesNo preparedAsSMField;
        
        private bool preparedAsSMFieldSpecified;
        
        private rateCategoryType rateCategoryField;
        
        private bool rateCategoryFieldSpecified;
        
        private double singlePieceWeightField;
        
        private bool singlePieceWeightFieldSpecified;
        
        private surchargeType surchargeTypeField;
        
        private bool surchargeTypeFieldSpecified;
        
        private double totalWeightField;
        
        private bool totalWeightFieldSpecified;
        
        private zoneICType zoneField;
        
        private bool zoneFieldSpecified;
        
        private flatRateIndicatorType flatRateIndicatorField;
        
        private bool flatRateIndicatorFieldSpecified;
        
        private fspiType fullServiceParticipationIndicatorField;
        
        private bool fullServiceParticipationIndicatorFieldSpecified;
        
        private double singlePieceDimensionalWeightField;
        
        private bool singlePieceDimensionalWeightFieldSpecified;
        
        private double singlePieceDimensionalPriceField;
        
        private bool singlePieceDimensionalPriceFieldSpecified;
        
        private double singlePieceDimensionalBalloonPriceField;
        
        private bool singlePieceDimensionalBalloonPriceFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FeeExpiresDate {
            get {
                return this.feeExpiresDateField;
            }
            set {
                this.feeExpiresDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeExpiresDateSpecified {
            get {
                return this.feeExpiresDateFieldSpecified;
            }
            set {
                this.feeExpiresDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public barcodeRateType BarcodeRate {
            get {
                return this.barcodeRateField;
            }
            set {
                this.barcodeRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarcodeRateSpecified {
            get {
                return this.barcodeRateFieldSpecified;
            }
            set {
                this.barcodeRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public entryDiscountType EntryDiscount {
            get {
                return this.entryDiscountField;
            }
            set {
                this.entryDiscountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryDiscountSpecified {
            get {
                return this.entryDiscountFieldSpecified;
            }
            set {
                this.entryDiscountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public entryFacilityType EntryFacilityType {
            get {
                return this.entryFacilityTypeField;
            }
            set {
                this.entryFacilityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryFacilityTypeSpecified {
            get {
                return this.entryFacilityTypeFieldSpecified;
            }
            set {
                this.entryFacilityTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string EntryZip {
            get {
                return this.entryZipField;
            }
            set {
                this.entryZipField = value;
            }
        }
        
        /// <remarks/>
        public yesNo HeavyLetter {
            get {
                return this.heavyLetterField;
            }
            set {
                this.heavyLetterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeavyLetterSpecified {
            get {
                return this.heavyLetterFieldSpecified;
            }
            set {
                this.heavyLetterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public marketingOrFulfillmentType MarketingOrFulfillment {
            get {
                return this.marketingOrFulfillmentField;
            }
            set {
                this.marketingOrFulfillmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarketingOrFulfillmentSpecified {
            get {
                return this.marketingOrFulfillmentFieldSpecified;
            }
            set {
                this.marketingOrFulfillmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal HandlingCharge {
            get {
                return this.handlingChargeField;
            }
            set {
                this.handlingChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HandlingChargeSpecified {
            get {
                return this.handlingChargeFieldSpecified;
            }
            set {
                this.handlingChargeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public priceType PriceType {
            get {
                return this.priceTypeField;
            }
            set {
                this.priceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceTypeSpecified {
            get {
                return this.priceTypeFieldSpecified;
            }
            set {
                this.priceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string LineLabel {
            get {
                return this.lineLabelField;
            }
            set {
                this.lineLabelField = value;
            }
        }
        
        /// <remarks/>
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
        /// <remarks/>
        public double PieceRate {
            get {
                return this.pieceRateField;
            }
            set {
                this.pieceRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceRateSpecified {
            get {
                return this.pieceRateFieldSpecified;
            }
            set {
                this.pieceRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double DiscountTotalAmount {
            get {
                return this.discountTotalAmountField;
            }
            set {
                this.discountTotalAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountTotalAmountSpecified {
            get {
                return this.discountTotalAmountFieldSpecified;
            }
            set {
                this.discountTotalAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double FeeTotalAmount {
            get {
                return this.feeTotalAmountField;
            }
            set {
                this.feeTotalAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeTotalAmountSpecified {
            get {
                return this.feeTotalAmountFieldSpecified;
            }
            set {
                this.feeTotalAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double PoundRate {
            get {
                return this.poundRateField;
            }
            set {
                this.poundRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoundRateSpecified {
            get {
                return this.poundRateFieldSpecified;
            }
            set {
                this.poundRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public yesNo PreparedAsSM {
            get {
                return this.preparedAsSMField;
            }
            set {
                this.preparedAsSMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreparedAsSMSpecified {
            get {
                return this.preparedAsSMFieldSpecified;
            }
            set {
                this.preparedAsSMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public rateCategoryType RateCategory {
            get {
                return this.rateCategoryField;
            }
            set {
                this.rateCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateCategorySpecified {
            get {
                return this.rateCategoryFieldSpecified;
            }
            set {
                this.rateCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SinglePieceWeight {
            get {
                return this.singlePieceWeightField;
            }
            set {
                this.singlePieceWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinglePieceWeightSpecified {
            get {
                return this.singlePieceWeightFieldSpecified;
            }
            set {
                this.singlePieceWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public surchargeType SurchargeType {
            get {
                return this.surchargeTypeField;
            }
            set {
                this.surchargeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurchargeTypeSpecified {
            get {
                return this.surchargeTypeFieldSpecified;
            }
            set {
                this.surchargeTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalWeightSpecified {
            get {
                return this.totalWeightFieldSpecified;
            }
            set {
                this.totalWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public zoneICType Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZoneSpecified {
            get {
                return this.zoneFieldSpecified;
            }
            set {
                this.zoneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public flatRateIndicatorType FlatRateIndicator {
            get {
                return this.flatRateIndicatorField;
            }
            set {
                this.flatRateIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlatRateIndicatorSpecified {
            get {
                return this.flatRateIndicatorFieldSpecified;
            }
            set {
                this.flatRateIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public fspiType FullServiceParticipationIndicator {
            get {
                return this.fullServiceParticipationIndicatorField;
            }
            set {
                this.fullServiceParticipationIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullServiceParticipationIndicatorSpecified {
            get {
                return this.fullServiceParticipationIndicatorFieldSpecified;
            }
            set {
                this.fullServiceParticipationIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SinglePieceDimensionalWeight {
            get {
                return this.singlePieceDimensionalWeightField;
            }
            set {
                this.singlePieceDimensionalWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinglePieceDimensionalWeightSpecified {
            get {
                return this.singlePieceDimensionalWeightFieldSpecified;
            }
            set {
                this.singlePieceDimensionalWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SinglePieceDimensionalPrice {
            get {
                return this.singlePieceDimensionalPriceField;
            }
            set {
                this.singlePieceDimensionalPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinglePieceDimensionalPriceSpecified {
            get {
                return this.singlePieceDimensionalPriceFieldSpecified;
            }
            set {
                this.singlePieceDimensionalPriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SinglePieceDimensionalBalloonPrice {
            get {
                return this.singlePieceDimensionalBalloonPriceField;
            }
            set {
                this.singlePieceDimensionalBalloonPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinglePieceDimensionalBalloonPriceSpecified {
            get {
                return this.singlePieceDimensionalBalloonPriceFieldSpecified;
            }
            set {
                this.singlePieceDimensionalBalloonPriceFieldSpecified = value;
            }
        }
    }
}
