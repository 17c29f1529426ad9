#pragma warning disable 1591

namespace USPSMailing {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class PostageStatementLineItemData {
        
        private processingCategoryType processingCategoryField;
        
        private bool processingCategoryFieldSpecified;
        
        private string[] containerDetailIDField;
        
        private barcodeRateType barcodeRateField;
        
        private bool barcodeRateFieldSpecified;
        
        private string containerDisplayNameField;
        
        private string containerIDField;
        
        private chargeableContainerLevelType chargeableContainerLevelField;
        
        private bool chargeableContainerLevelFieldSpecified;
        
        private string chargeableContainersCountField;
        
        private entryDiscountType entryDiscountField;
        
        private bool entryDiscountFieldSpecified;
        
        private entryFacilityType entryFacilityTypeField;
        
        private bool entryFacilityTypeFieldSpecified;
        
        private string entryZipField;
        
        private yesNo heavyLetterField;
        
        private bool heavyLetterFieldSpecified;
        
        private marketingOrFulfillmentType marketingOrFulfillmentField;
        
        private bool marketingOrFulfillmentFieldSpecified;
        
        private string lineLabelField;
        
        private string lineNumberField;
        
        private double pieceRateField;
        
        private bool pieceRateFieldSpecified;
        
        private double subtotalPostageAmountField;
        
        private bool subtotalPostageAmountFieldSpecified;
        
        private double discountTotalAmountField;
        
        private bool discountTotalAmountFieldSpecified;
        
        private double feeTotalAmountField;
        
        private bool feeTotalAmountFieldSpecified;
        
        private double totalPostageAmountField;
        
        private bool totalPostageAmountFieldSpecified;
        
        private double poundRateField;
        
        private bool poundRateFieldSpecified;
        
        private yesNo preparedAsSMField;
        
        private bool preparedAsSMFieldSpecified;
        
        private rateCategoryType rateCategoryField;
        
        private bool rateCategoryFieldSpecified;
        
        private string sectionField;
        
        private priceType priceTypeField;
        
        private bool priceTypeFieldSpecified;
        
        private double singlePieceWeightField;
        
        private bool singlePieceWeightFieldSpecified;
        
        private surchargeType surchargeTypeField;
        
        private bool surchargeTypeFieldSpecified;
        
        private string totalPiecesField;
        
        private simplifiedAddressType simplifiedAddressIndicatorField;
        
        private bool simplifiedAddressIndicatorFieldSpecified;
        
        private double totalWeightField;
        
        private bool totalWeightFieldSpecified;
        
        private zoneICType zoneField;
        
        private bool zoneFieldSpecified;
        
        private yesNo extendedDeliveryFeeAppliesField;
        
        private bool extendedDeliveryFeeAppliesFieldSpecified;
        
        private string versionIDField;
        
        private mailXMLContainerType containerTypeField;
        
        private bool containerTypeFieldSpecified;
        
        private flatRateIndicatorType flatRateIndicatorField;
        
        private bool flatRateIndicatorFieldSpecified;
        
        private machinabilityIndicatorType machinabilityIndicatorField;
        
        private fspiType fullServiceParticipationIndicatorField;
        
        private bool fullServiceParticipationIndicatorFieldSpecified;
        
        private double singlePieceDimensionalWeightField;
        
        private bool singlePieceDimensionalWeightFieldSpecified;
        
        private double singlePieceDimensionalPriceField;
        
        private bool singlePieceDimensionalPriceFieldSpecified;
        
        private double singlePieceDimensionalBalloonPriceField;
        
        private bool singlePieceDimensionalBalloonPriceFieldSpecified;
        
        private string uSPSPackageUniqueCharacteristicField;
        
        private yesNo holdForPickupField;
        
        private bool holdForPickupFieldSpecified;
        
        private string numberOfPiecesToHoldField;
        
        /// <remarks/>
        public processingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingCategorySpecified {
            get {
                return this.processingCategoryFieldSpecified;
            }
            set {
                this.processingCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerDetailID")]
        public string[] ContainerDetailID {
            get {
                return this.containerDetailIDField;
            }
            set {
                this.containerDetailIDField = value;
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
        public string ContainerDisplayName {
            get {
                return this.containerDisplayNameField;
            }
            set {
                this.containerDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        /// <remarks/>
        public chargeableContainerLevelType ChargeableContainerLevel {
            get {
                return this.chargeableContainerLevelField;
            }
            set {
                this.chargeableContainerLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeableContainerLevelSpecified {
            get {
                return this.chargeableContainerLevelFieldSpecified;
            }
            set {
                this.chargeableContainerLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ChargeableContainersCount {
            get {
                return this.chargeableContainersCountField;
            }
            set {
                this.chargeableContainersCountField = value;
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
        public double SubtotalPostageAmount {
            get {
                return this.subtotalPostageAmountField;
            }
            set {
                this.subtotalPostageAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubtotalPostageAmountSpecified {
            get {
                return this.subtotalPostageAmountFieldSpecified;
            }
            set {
                this.subtotalPostageAmountFieldSpecified = value;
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
        public double TotalPostageAmount {
            get {
                return this.totalPostageAmountField;
            }
            set {
                this.totalPostageAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPostageAmountSpecified {
            get {
                return this.totalPostageAmountFieldSpecified;
            }
            set {
                this.totalPostageAmountFieldSpecified = value;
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
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }
        
        /// <remarks/>
        public simplifiedAddressType SimplifiedAddressIndicator {
            get {
                return this.simplifiedAddressIndicatorField;
            }
            set {
                this.simplifiedAddressIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimplifiedAddressIndicatorSpecified {
            get {
                return this.simplifiedAddressIndicatorFieldSpecified;
            }
            set {
                this.simplifiedAddressIndicatorFieldSpecified = value;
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
        public yesNo ExtendedDeliveryFeeApplies {
            get {
                return this.extendedDeliveryFeeAppliesField;
            }
            set {
                this.extendedDeliveryFeeAppliesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtendedDeliveryFeeAppliesSpecified {
            get {
                return this.extendedDeliveryFeeAppliesFieldSpecified;
            }
            set {
                this.extendedDeliveryFeeAppliesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string VersionID {
            get {
                return this.versionIDField;
            }
            set {
                this.versionIDField = value;
            }
        }
        
        /// <remarks/>
        public mailXMLContainerType ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerTypeSpecified {
            get {
                return this.containerTypeFieldSpecified;
            }
            set {
                this.containerTypeFieldSpecified = value;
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
        public machinabilityIndicatorType MachinabilityIndicator {
            get {
                return this.machinabilityIndicatorField;
            }
            set {
                this.machinabilityIndicatorField = value;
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
        
        /// <remarks/>
        public string USPSPackageUniqueCharacteristic {
            get {
                return this.uSPSPackageUniqueCharacteristicField;
            }
            set {
                this.uSPSPackageUniqueCharacteristicField = value;
            }
        }
        
        /// <remarks/>
        public yesNo HoldForPickup {
            get {
                return this.holdForPickupField;
            }
            set {
                this.holdForPickupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoldForPickupSpecified {
            get {
                return this.holdForPickupFieldSpecified;
            }
            set {
                this.holdForPickupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPiecesToHold {
            get {
                return this.numberOfPiecesToHoldField;
            }
            set {
                this.numberOfPiecesToHoldField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class ExtraServiceSummaryData {
        
        private string lineLabelField;
        
        private string lineNumberField;
        
        private string sectionField;
        
        private serviceCodeType serviceCodeField;
        
        private bool serviceCodeFieldSpecified;
        
        private double totalAmountField;
        
        private double collectAmountField;
        
        private bool collectAmountFieldSpecified;
        
        private string totalPiecesField;
        
        private string uSPSPackageUniqueCharacteristicField;
        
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
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <remarks/>
        public serviceCodeType ServiceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceCodeSpecified {
            get {
                return this.serviceCodeFieldSpecified;
            }
            set {
                this.serviceCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public double CollectAmount {
            get {
                return this.collectAmountField;
            }
            set {
                this.collectAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectAmountSpecified {
            get {
                return this.collectAmountFieldSpecified;
            }
            set {
                this.collectAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }
        
        /// <remarks/>
        public string USPSPackageUniqueCharacteristic {
            get {
                return this.uSPSPackageUniqueCharacteristicField;
            }
            set {
                this.uSPSPackageUniqueCharacteristicField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class postageStatementDataType : abstractPostageStatementDataType {
        
        private string statementIDField;
        
        private string confirmationNumberField;
        
        private mailClassType mailClassField;
        
        private bool mailClassFieldSpecified;
        
        private string originField;
        
        private double specialFeesAmountField;
        
        private bool specialFeesAmountFieldSpecified;
        
        private postageStatementStatusType postateStatementStatusField;
        
        private bool postateStatementStatusFieldSpecified;
        
        private string totalPiecesField;
        
        private double totalPostageAmountField;
        
        private double totalPostageAmountDueField;
        
        private double totalWeightField;
        
        private mailerDataType permitHolderDataField;
        
        private mailerDataType mailingOwnerDataField;
        
        private mailerDataType mailingAgentDataField;
        
        private mailerDataType permitHolderForAPDataField;
        
        private System.DateTime[] startTheClockDateField;
        
        private containerPostageType[] containerPostageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ConfirmationNumber {
            get {
                return this.confirmationNumberField;
            }
            set {
                this.confirmationNumberField = value;
            }
        }
        
        /// <remarks/>
        public mailClassType MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailClassSpecified {
            get {
                return this.mailClassFieldSpecified;
            }
            set {
                this.mailClassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public double SpecialFeesAmount {
            get {
                return this.specialFeesAmountField;
            }
            set {
                this.specialFeesAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialFeesAmountSpecified {
            get {
                return this.specialFeesAmountFieldSpecified;
            }
            set {
                this.specialFeesAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public postageStatementStatusType PostateStatementStatus {
            get {
                return this.postateStatementStatusField;
            }
            set {
                this.postateStatementStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostateStatementStatusSpecified {
            get {
                return this.postateStatementStatusFieldSpecified;
            }
            set {
                this.postateStatementStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }
        
        /// <remarks/>
        public double TotalPostageAmount {
            get {
                return this.totalPostageAmountField;
            }
            set {
                this.totalPostageAmountField = value;
            }
        }
        
        /// <remarks/>
        public double TotalPostageAmountDue {
            get {
                return this.totalPostageAmountDueField;
            }
            set {
                this.totalPostageAmountDueField = value;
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
        public mailerDataType PermitHolderData {
            get {
                return this.permitHolderDataField;
            }
            set {
                this.permitHolderDataField = value;
            }
        }
        
        /// <remarks/>
        public mailerDataType MailingOwnerData {
            get {
                return this.mailingOwnerDataField;
            }
            set {
                this.mailingOwnerDataField = value;
            }
        }
        
        /// <remarks/>
        public mailerDataType MailingAgentData {
            get {
                return this.mailingAgentDataField;
            }
            set {
                this.mailingAgentDataField = value;
            }
        }
        
        /// <remarks/>
        public mailerDataType PermitHolderForAPData {
            get {
                return this.permitHolderForAPDataField;
            }
            set {
                this.permitHolderForAPDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StartTheClockDate", DataType="date")]
        public System.DateTime[] StartTheClockDate {
            get {
                return this.startTheClockDateField;
            }
            set {
                this.startTheClockDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerPostage")]
        public containerPostageType[] ContainerPostage {
            get {
                return this.containerPostageField;
            }
            set {
                this.containerPostageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class createPostageStatementType : abstractPostageStatementDataType {
        
        private mailerDataRequestType permitHolderDataField;
        
        private mailerMIDCRIDDataRequestType[] mailingOwnerDataField;
        
        private mailerMIDCRIDDataRequestType mailingAgentDataField;
        
        private mailerDataRequestType permitHolderForAPDataField;
        
        private containerPostageType[] containerPostageField;
        
        /// <remarks/>
        public mailerDataRequestType PermitHolderData {
            get {
                return this.permitHolderDataField;
            }
            set {
                this.permitHolderDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailingOwnerData")]
        public mailerMIDCRIDDataRequestType[] MailingOwnerData {
            get {
                return this.mailingOwnerDataField;
            }
            set {
                this.mailingOwnerDataField = value;
            }
        }
        
        /// <remarks/>
        public mailerMIDCRIDDataRequestType MailingAgentData {
            get {
                return this.mailingAgentDataField;
            }
            set {
                this.mailingAgentDataField = value;
            }
        }
        
        /// <remarks/>
        public mailerDataRequestType PermitHolderForAPData {
            get {
                return this.permitHolderForAPDataField;
            }
            set {
                this.permitHolderForAPDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerPostage")]
        public containerPostageType[] ContainerPostage {
            get {
                return this.containerPostageField;
            }
            set {
                this.containerPostageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class invoiceRequestHeaderInfoType {
        
        private string customerReferenceIDField;
        
        private string financeNumberField;
        
        private string paymentAccountNumberField;
        
        private string statementIDField;
        
        private permitPublicationDataType permitInfoField;
        
        private DateRange dateRangeField;
        
        /// <remarks/>
        public string CustomerReferenceID {
            get {
                return this.customerReferenceIDField;
            }
            set {
                this.customerReferenceIDField = value;
            }
        }
        
        /// <remarks/>
        public string FinanceNumber {
            get {
                return this.financeNumberField;
            }
            set {
                this.financeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentAccountNumber {
            get {
                return this.paymentAccountNumberField;
            }
            set {
                this.paymentAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }
        
        /// <remarks/>
        public permitPublicationDataType PermitInfo {
            get {
                return this.permitInfoField;
            }
            set {
                this.permitInfoField = value;
            }
        }
        
        /// <remarks/>
        public DateRange DateRange {
            get {
                return this.dateRangeField;
            }
            set {
                this.dateRangeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class DateRange {
        
        private System.DateTime beginDateRangeField;
        
        private System.DateTime endDateRangeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BeginDateRange {
            get {
                return this.beginDateRangeField;
            }
            set {
                this.beginDateRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDateRange {
            get {
                return this.endDateRangeField;
            }
            set {
                this.endDateRangeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public class messageResponseNotAvailableResponseType {
        
        private returnInfoType returnInfoField;
        
        private string trackingIDField;
        
        /// <remarks/>
        public returnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }
}

#pragma warning restore 1591
