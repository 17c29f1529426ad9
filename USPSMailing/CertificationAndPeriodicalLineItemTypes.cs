namespace USPSMailing {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(periodicalStatementDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createPeriodicalStatementType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public abstract partial class abstractPeriodicalStatementDataType {
        
        private decimal advertisingPercentageField;
        
        private System.DateTime deliveryStatisticsFileDateField;
        
        private bool deliveryStatisticsFileDateFieldSpecified;
        
        private System.DateTime automationAddressMatchDateField;
        
        private bool automationAddressMatchDateFieldSpecified;
        
        private string customerReferenceIDField;
        
        private string userPostageStatementIDField;
        
        private System.DateTime carrierRouteAddressMatchDateField;
        
        private bool carrierRouteAddressMatchDateFieldSpecified;
        
        private System.DateTime carrierRouteSequencingDateField;
        
        private bool carrierRouteSequencingDateFieldSpecified;
        
        private certificationDataType certificationDataField;
        
        private containerCountType containerCountField;
        
        private double copyWeightField;
        
        private string editionCodeField;
        
        private System.DateTime firstIssueDateField;
        
        private bool firstIssueDateFieldSpecified;
        
        private formType formTypeField;
        
        private System.DateTime issueDateField;
        
        private string issueFrequencyField;
        
        private System.DateTime lastIssueDateField;
        
        private bool lastIssueDateFieldSpecified;
        
        private System.DateTime postageStatementMailingDateField;
        
        private yesNo over10Field;
        
        private yesNo limitedCirculationDiscountClaimedField;
        
        private PeriodicalLineItemData[] periodicalLineItemDataField;
        
        private postagePaymentMethodType postagePaymentMethodField;
        
        private processingCategoryType processingCategoryField;
        
        private string publicationTitleField;
        
        private string combinedMailingIDField;
        
        private rateType rateTypeField;
        
        private double singleRideAlongWeightField;
        
        private bool singleRideAlongWeightFieldSpecified;
        
        private string statementSequenceNumberField;
        
        private entryFacilityType entryFacilityTypeField;
        
        private bool entryFacilityTypeFieldSpecified;
        
        private string entryZipField;
        
        private string agencyCostCodeField;
        
        private yesNo repositionableNotesIndicatorField;
        
        private DocumentVersionData[] documentVersionDataField;
        
        private moveUpdateMethodType moveUpdateMethodField;
        
        private bool moveUpdateMethodFieldSpecified;
        
        private string volumeNumberField;
        
        private string issueNumberField;
        
        private string inCountyAddressedSupplementPiecesField;
        
        private string outsideCountyAddressedSupplementPiecesField;
        
        private string piecesExcludingAddressedSupplementPiecesField;
        
        private postageAutoFinalizationType postageAutoFinalizationField;
        
        private bool postageAutoFinalizationFieldSpecified;
        
        private string entryLocaleKeyField;
        
        /// <remarks/>
        public decimal AdvertisingPercentage {
            get {
                return this.advertisingPercentageField;
            }
            set {
                this.advertisingPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DeliveryStatisticsFileDate {
            get {
                return this.deliveryStatisticsFileDateField;
            }
            set {
                this.deliveryStatisticsFileDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryStatisticsFileDateSpecified {
            get {
                return this.deliveryStatisticsFileDateFieldSpecified;
            }
            set {
                this.deliveryStatisticsFileDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AutomationAddressMatchDate {
            get {
                return this.automationAddressMatchDateField;
            }
            set {
                this.automationAddressMatchDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomationAddressMatchDateSpecified {
            get {
                return this.automationAddressMatchDateFieldSpecified;
            }
            set {
                this.automationAddressMatchDateFieldSpecified = value;
            }
        }
        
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
        public string UserPostageStatementID {
            get {
                return this.userPostageStatementIDField;
            }
            set {
                this.userPostageStatementIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CarrierRouteAddressMatchDate {
            get {
                return this.carrierRouteAddressMatchDateField;
            }
            set {
                this.carrierRouteAddressMatchDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierRouteAddressMatchDateSpecified {
            get {
                return this.carrierRouteAddressMatchDateFieldSpecified;
            }
            set {
                this.carrierRouteAddressMatchDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CarrierRouteSequencingDate {
            get {
                return this.carrierRouteSequencingDateField;
            }
            set {
                this.carrierRouteSequencingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierRouteSequencingDateSpecified {
            get {
                return this.carrierRouteSequencingDateFieldSpecified;
            }
            set {
                this.carrierRouteSequencingDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public certificationDataType CertificationData {
            get {
                return this.certificationDataField;
            }
            set {
                this.certificationDataField = value;
            }
        }
        
        /// <remarks/>
        public containerCountType ContainerCount {
            get {
                return this.containerCountField;
            }
            set {
                this.containerCountField = value;
            }
        }
        
        /// <remarks/>
        public double CopyWeight {
            get {
                return this.copyWeightField;
            }
            set {
                this.copyWeightField = value;
            }
        }
        
        /// <remarks/>
        public string EditionCode {
            get {
                return this.editionCodeField;
            }
            set {
                this.editionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FirstIssueDate {
            get {
                return this.firstIssueDateField;
            }
            set {
                this.firstIssueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstIssueDateSpecified {
            get {
                return this.firstIssueDateFieldSpecified;
            }
            set {
                this.firstIssueDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public formType FormType {
            get {
                return this.formTypeField;
            }
            set {
                this.formTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        public string IssueFrequency {
            get {
                return this.issueFrequencyField;
            }
            set {
                this.issueFrequencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastIssueDate {
            get {
                return this.lastIssueDateField;
            }
            set {
                this.lastIssueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastIssueDateSpecified {
            get {
                return this.lastIssueDateFieldSpecified;
            }
            set {
                this.lastIssueDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PostageStatementMailingDate {
            get {
                return this.postageStatementMailingDateField;
            }
            set {
                this.postageStatementMailingDateField = value;
            }
        }
        
        /// <remarks/>
        public yesNo Over10 {
            get {
                return this.over10Field;
            }
            set {
                this.over10Field = value;
            }
        }
        
        /// <remarks/>
        public yesNo LimitedCirculationDiscountClaimed {
            get {
                return this.limitedCirculationDiscountClaimedField;
            }
            set {
                this.limitedCirculationDiscountClaimedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeriodicalLineItemData")]
        public PeriodicalLineItemData[] PeriodicalLineItemData {
            get {
                return this.periodicalLineItemDataField;
            }
            set {
                this.periodicalLineItemDataField = value;
            }
        }
        
        /// <remarks/>
        public postagePaymentMethodType PostagePaymentMethod {
            get {
                return this.postagePaymentMethodField;
            }
            set {
                this.postagePaymentMethodField = value;
            }
        }
        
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
        public string PublicationTitle {
            get {
                return this.publicationTitleField;
            }
            set {
                this.publicationTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CombinedMailingID {
            get {
                return this.combinedMailingIDField;
            }
            set {
                this.combinedMailingIDField = value;
            }
        }
        
        /// <remarks/>
        public rateType RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        /// <remarks/>
        public double SingleRideAlongWeight {
            get {
                return this.singleRideAlongWeightField;
            }
            set {
                this.singleRideAlongWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SingleRideAlongWeightSpecified {
            get {
                return this.singleRideAlongWeightFieldSpecified;
            }
            set {
                this.singleRideAlongWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string StatementSequenceNumber {
            get {
                return this.statementSequenceNumberField;
            }
            set {
                this.statementSequenceNumberField = value;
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
        public string AgencyCostCode {
            get {
                return this.agencyCostCodeField;
            }
            set {
                this.agencyCostCodeField = value;
            }
        }
        
        /// <remarks/>
        public yesNo RepositionableNotesIndicator {
            get {
                return this.repositionableNotesIndicatorField;
            }
            set {
                this.repositionableNotesIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentVersionData")]
        public DocumentVersionData[] DocumentVersionData {
            get {
                return this.documentVersionDataField;
            }
            set {
                this.documentVersionDataField = value;
            }
        }
        
        /// <remarks/>
        public moveUpdateMethodType MoveUpdateMethod {
            get {
                return this.moveUpdateMethodField;
            }
            set {
                this.moveUpdateMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MoveUpdateMethodSpecified {
            get {
                return this.moveUpdateMethodFieldSpecified;
            }
            set {
                this.moveUpdateMethodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string VolumeNumber {
            get {
                return this.volumeNumberField;
            }
            set {
                this.volumeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string InCountyAddressedSupplementPieces {
            get {
                return this.inCountyAddressedSupplementPiecesField;
            }
            set {
                this.inCountyAddressedSupplementPiecesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string OutsideCountyAddressedSupplementPieces {
            get {
                return this.outsideCountyAddressedSupplementPiecesField;
            }
            set {
                this.outsideCountyAddressedSupplementPiecesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PiecesExcludingAddressedSupplementPieces {
            get {
                return this.piecesExcludingAddressedSupplementPiecesField;
            }
            set {
                this.piecesExcludingAddressedSupplementPiecesField = value;
            }
        }
        
        /// <remarks/>
        public postageAutoFinalizationType PostageAutoFinalization {
            get {
                return this.postageAutoFinalizationField;
            }
            set {
                this.postageAutoFinalizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageAutoFinalizationSpecified {
            get {
                return this.postageAutoFinalizationFieldSpecified;
            }
            set {
                this.postageAutoFinalizationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string EntryLocaleKey {
            get {
                return this.entryLocaleKeyField;
            }
            set {
                this.entryLocaleKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class certificationDataType {
        
        private string contactNameField;
        
        private string phoneAreaCodeField;
        
        private string phoneLast4Field;
        
        private string phonePrefixField;
        
        /// <remarks/>
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneAreaCode {
            get {
                return this.phoneAreaCodeField;
            }
            set {
                this.phoneAreaCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneLast4 {
            get {
                return this.phoneLast4Field;
            }
            set {
                this.phoneLast4Field = value;
            }
        }
        
        /// <remarks/>
        public string PhonePrefix {
            get {
                return this.phonePrefixField;
            }
            set {
                this.phonePrefixField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class containerCountType {
        
        private string otherTypeField;
        
        private string palletsField;
        
        private string sacksField;
        
        private string trays1mmField;
        
        private string trays2emmField;
        
        private string trays2mmField;
        
        private string traysFlatField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string OtherType {
            get {
                return this.otherTypeField;
            }
            set {
                this.otherTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Sacks {
            get {
                return this.sacksField;
            }
            set {
                this.sacksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Trays1mm {
            get {
                return this.trays1mmField;
            }
            set {
                this.trays1mmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Trays2emm {
            get {
                return this.trays2emmField;
            }
            set {
                this.trays2emmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Trays2mm {
            get {
                return this.trays2mmField;
            }
            set {
                this.trays2mmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TraysFlat {
            get {
                return this.traysFlatField;
            }
            set {
                this.traysFlatField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class PeriodicalLineItemData {
        
        private string copiesField;
        
        private string[] containerDetailIDField;
        
        private double discountQtyField;
        
        private bool discountQtyFieldSpecified;
        
        private periodicalPriceType periodicalPriceField;
        
        private bool periodicalPriceFieldSpecified;
        
        private inCountyOutCountyIndicatorType inOutCountyIndicatorField;
        
        private string lineLabelField;
        
        private string lineNumberField;
        
        private string nonCopiesField;
        
        private double pieceRateField;
        
        private bool pieceRateFieldSpecified;
        
        private string piecesField;
        
        private double postageAmountField;
        
        private bool postageAmountFieldSpecified;
        
        private double poundRateField;
        
        private bool poundRateFieldSpecified;
        
        private rateCategoryType rateCategoryField;
        
        private bool rateCategoryFieldSpecified;
        
        private string sectionField;
        
        private string subreqCopiesField;
        
        private zoneICType zoneField;
        
        private bool zoneFieldSpecified;
        
        private chargeableContainerType chargeableContainerTypeField;
        
        private bool chargeableContainerTypeFieldSpecified;
        
        private chargeableContainerLevelType chargeableContainerLevelField;
        
        private bool chargeableContainerLevelFieldSpecified;
        
        private string containerIDField;
        
        private chargeableBundleLevelType chargeableBundleLevelField;
        
        private bool chargeableBundleLevelFieldSpecified;
        
        private double bundlesField;
        
        private bool bundlesFieldSpecified;
        
        private chargeableEntryLevelType chargeableEntryLevelField;
        
        private bool chargeableEntryLevelFieldSpecified;
        
        private double containersField;
        
        private bool containersFieldSpecified;
        
        private machinabilityIndicatorType machinabilityIndicatorField;
        
        private fspiType fullServiceParticipationIndicatorField;
        
        private bool fullServiceParticipationIndicatorFieldSpecified;
        
        private string uSPSPackageUniqueCharacteristicField;
        
        private yesNo holdForPickupField;
        
        private bool holdForPickupFieldSpecified;
        
        private string numberOfPiecesToHoldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Copies {
            get {
                return this.copiesField;
            }
            set {
                this.copiesField = value;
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
        public double DiscountQty {
            get {
                return this.discountQtyField;
            }
            set {
                this.discountQtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountQtySpecified {
            get {
                return this.discountQtyFieldSpecified;
            }
            set {
                this.discountQtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public periodicalPriceType PeriodicalPrice {
            get {
                return this.periodicalPriceField;
            }
            set {
                this.periodicalPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodicalPriceSpecified {
            get {
                return this.periodicalPriceFieldSpecified;
            }
            set {
                this.periodicalPriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public inCountyOutCountyIndicatorType InOutCountyIndicator {
            get {
                return this.inOutCountyIndicatorField;
            }
            set {
                this.inOutCountyIndicatorField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NonCopies {
            get {
                return this.nonCopiesField;
            }
            set {
                this.nonCopiesField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pieces {
            get {
                return this.piecesField;
            }
            set {
                this.piecesField = value;
            }
        }
        
        /// <remarks/>
        public double PostageAmount {
            get {
                return this.postageAmountField;
            }
            set {
                this.postageAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageAmountSpecified {
            get {
                return this.postageAmountFieldSpecified;
            }
            set {
                this.postageAmountFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SubreqCopies {
            get {
                return this.subreqCopiesField;
            }
            set {
                this.subreqCopiesField = value;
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
        public chargeableContainerType ChargeableContainerType {
            get {
                return this.chargeableContainerTypeField;
            }
            set {
                this.chargeableContainerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeableContainerTypeSpecified {
            get {
                return this.chargeableContainerTypeFieldSpecified;
            }
            set {
                this.chargeableContainerTypeFieldSpecified = value;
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
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        /// <remarks/>
        public chargeableBundleLevelType ChargeableBundleLevel {
            get {
                return this.chargeableBundleLevelField;
            }
            set {
                this.chargeableBundleLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeableBundleLevelSpecified {
            get {
                return this.chargeableBundleLevelFieldSpecified;
            }
            set {
                this.chargeableBundleLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Bundles {
            get {
                return this.bundlesField;
            }
            set {
                this.bundlesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BundlesSpecified {
            get {
                return this.bundlesFieldSpecified;
            }
            set {
                this.bundlesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public chargeableEntryLevelType ChargeableEntryLevel {
            get {
                return this.chargeableEntryLevelField;
            }
            set {
                this.chargeableEntryLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeableEntryLevelSpecified {
            get {
                return this.chargeableEntryLevelFieldSpecified;
            }
            set {
                this.chargeableEntryLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Containers {
            get {
                return this.containersField;
            }
            set {
                this.containersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainersSpecified {
            get {
                return this.containersFieldSpecified;
            }
            set {
                this.containersFieldSpecified = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class DocumentVersionData {
        
        private string versionIDField;
        
        private string versionNameField;
        
        private string versionDescriptionField;
        
        private double pieceWeightField;
        
        private decimal adPercentField;
        
        private bool adPercentFieldSpecified;
        
        private double rateAffixedField;
        
        private bool rateAffixedFieldSpecified;
        
        private yesNo pMODIndicatorField;
        
        private bool pMODIndicatorFieldSpecified;
        
        private mailCharacteristicsType mailCharacteristicField;
        
        private gpExtraServiceTypeType gpExtraServiceTypeField;
        
        private bool gpExtraServiceTypeFieldSpecified;
        
        private intelligentMailPackageBarcodeType gpExtraServiceBarcodeField;
        
        private approvedPieceDesignTypeType approvedPieceDesignTypeField;
        
        private bool approvedPieceDesignTypeFieldSpecified;
        
        private string approvedPieceDesignField;
        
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
        public string VersionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
            }
        }
        
        /// <remarks/>
        public string VersionDescription {
            get {
                return this.versionDescriptionField;
            }
            set {
                this.versionDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public double PieceWeight {
            get {
                return this.pieceWeightField;
            }
            set {
                this.pieceWeightField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdPercent {
            get {
                return this.adPercentField;
            }
            set {
                this.adPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdPercentSpecified {
            get {
                return this.adPercentFieldSpecified;
            }
            set {
                this.adPercentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double RateAffixed {
            get {
                return this.rateAffixedField;
            }
            set {
                this.rateAffixedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateAffixedSpecified {
            get {
                return this.rateAffixedFieldSpecified;
            }
            set {
                this.rateAffixedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public yesNo PMODIndicator {
            get {
                return this.pMODIndicatorField;
            }
            set {
                this.pMODIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PMODIndicatorSpecified {
            get {
                return this.pMODIndicatorFieldSpecified;
            }
            set {
                this.pMODIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public mailCharacteristicsType MailCharacteristic {
            get {
                return this.mailCharacteristicField;
            }
            set {
                this.mailCharacteristicField = value;
            }
        }
        
        /// <remarks/>
        public gpExtraServiceTypeType GpExtraServiceType {
            get {
                return this.gpExtraServiceTypeField;
            }
            set {
                this.gpExtraServiceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GpExtraServiceTypeSpecified {
            get {
                return this.gpExtraServiceTypeFieldSpecified;
            }
            set {
                this.gpExtraServiceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public intelligentMailPackageBarcodeType GpExtraServiceBarcode {
            get {
                return this.gpExtraServiceBarcodeField;
            }
            set {
                this.gpExtraServiceBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public approvedPieceDesignTypeType ApprovedPieceDesignType {
            get {
                return this.approvedPieceDesignTypeField;
            }
            set {
                this.approvedPieceDesignTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovedPieceDesignTypeSpecified {
            get {
                return this.approvedPieceDesignTypeFieldSpecified;
            }
            set {
                this.approvedPieceDesignTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ApprovedPieceDesign {
            get {
                return this.approvedPieceDesignField;
            }
            set {
                this.approvedPieceDesignField = value;
            }
        }
    }
}
