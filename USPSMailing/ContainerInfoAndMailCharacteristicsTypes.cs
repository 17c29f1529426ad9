namespace USPSMailing {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class ContainerInfoData {
        
        private string physicalPostalCodeEntryPointField;
        
        private System.DateTime actualContainerShipDateTimeField;

        private bool actualContainerShipDateTimeFieldSpecified;

        private string cSADispatchNumberField;
        
        private string cSAIDField;

        private System.DateTime cSADispatchTimeField;

        private bool cSADispatchTimeFieldSpecified;

        private string carrierRouteNumberField;
        
        private string cinCodeField;
        
        private string containerBarcodeField;

        private ContainerDetailData[] containerDetailDataField;
        
        private string containerDisplayNameField;
        
        private mailXMLContainerType containerTypeField;
        
        private string iMpbField;
        
        private includedInOtherDocType includedInOtherDocField;

        private bool includedInOtherDocFieldSpecified;

        private string containerIDField;
        
        private string parentContainerIDField;
        
        private string destinationZipField;
        
        private entryFacilityType entryPointFacilityTypeField;
        
        private string entryPointZipField;
        
        private string entryLocaleKeyField;
        
        private string siblingContainerIDField;
        
        private processingCategoryType processingCategoryField;
        
        private containerLevelType sortationLevelField;

        private yesNo overflowIndicatorField;

        private bool overflowIndicatorFieldSpecified;

        private string supplementalPhysicalContainerIDField;

        private System.DateTime scheduledInductionDateStartTimeField;

        private bool scheduledInductionDateStartTimeFieldSpecified;

        private System.DateTime scheduledInductionDateEndTimeField;

        private bool scheduledInductionDateEndTimeFieldSpecified;

        private System.DateTime scheduledShipDateTimeField;

        private bool scheduledShipDateTimeFieldSpecified;
        
        private yesNo uSPSPickupField;

        private string[] mailOwnerCRIDField;
        
        private MIDType[] mailOwnerMIDField;
        
        private string consigneeContentIDField;
        
        private string consigneeApptIDField;

        private System.DateTime postageStatementMailingDateField;

        private bool postageStatementMailingDateFieldSpecified;

        private System.DateTime containerAcceptanceDateField;

        private bool containerAcceptanceDateFieldSpecified;

        private System.DateTime containerAcceptanceTimeField;

        private bool containerAcceptanceTimeFieldSpecified;
        
        private string carrierIDField;
        
        private string truckAndDispatchNumberField;

        private double totalWeightOfContainerField;

        private bool totalWeightOfContainerFieldSpecified;

        private double additionalTrayPostageAmountField;

        private bool additionalTrayPostageAmountFieldSpecified;

        private yesNo eInductionIndicatorField;

        private bool eInductionIndicatorFieldSpecified;

        private yesNo readyForSASPField;

        private bool readyForSASPFieldSpecified;

        private yesNo acceptMisshippedField;

        private bool acceptMisshippedFieldSpecified;
        
        private string labelDestLine1Field;
        
        private string labelDestLine2Field;
        
        private string labelContentLine1Field;
        
        private string labelContentLine2Field;
        
        private string labelEntryOriginPointLineField;
        
        private string labelUserInfoLine1Field;
        
        private string labelUserInfoLine2Field;
        
        private string labelContLabelCINCodeField;
        
        private string labelContLabelTypeField;
        
        private System.DateTime presortLabelingListEffectiveDateField;

        private bool presortLabelingListEffectiveDateFieldSpecified;
        
        private System.DateTime lastUsedLabelingListEffectiveDateField;

        private bool lastUsedLabelingListEffectiveDateFieldSpecified;
        
        private System.DateTime presortCityStatePublicationDateField;

        private bool presortCityStatePublicationDateFieldSpecified;

        private System.DateTime lastUsedCityStatePublicationDateField;

        private bool lastUsedCityStatePublicationDateFieldSpecified;
        
        private System.DateTime presortZoneChartMatrixPublicationDateField;

        private bool presortZoneChartMatrixPublicationDateFieldSpecified;

        private System.DateTime lastUsedZoneChartMatrixPublicationField;

        private bool lastUsedZoneChartMatrixPublicationFieldSpecified;

        private System.DateTime lastUsedMailDirectionPublicationDateField;

        private bool lastUsedMailDirectionPublicationDateFieldSpecified;
        
        private System.DateTime referenceableMailDateStartField;

        private bool referenceableMailDateStartFieldSpecified;
        
        private System.DateTime referenceableMailDateEndField;

        private bool referenceableMailDateEndFieldSpecified;
        
        public string PhysicalPostalCodeEntryPoint {
            get {
                return this.physicalPostalCodeEntryPointField;
            }
            set {
                this.physicalPostalCodeEntryPointField = value;
            }
        }
        
        public System.DateTime ActualContainerShipDateTime {
            get {
                return this.actualContainerShipDateTimeField;
            }
            set {
                this.actualContainerShipDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualContainerShipDateTimeSpecified {
            get {
                return this.actualContainerShipDateTimeFieldSpecified;
            }
            set {
                this.actualContainerShipDateTimeFieldSpecified = value;
            }
        }
        
        public string CSADispatchNumber {
            get {
                return this.cSADispatchNumberField;
            }
            set {
                this.cSADispatchNumberField = value;
            }
        }
        
        public string CSAID {
            get {
                return this.cSAIDField;
            }
            set {
                this.cSAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime CSADispatchTime {
            get {
                return this.cSADispatchTimeField;
            }
            set {
                this.cSADispatchTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CSADispatchTimeSpecified {
            get {
                return this.cSADispatchTimeFieldSpecified;
            }
            set {
                this.cSADispatchTimeFieldSpecified = value;
            }
        }
        
        public string CarrierRouteNumber {
            get {
                return this.carrierRouteNumberField;
            }
            set {
                this.carrierRouteNumberField = value;
            }
        }
        
        public string CinCode {
            get {
                return this.cinCodeField;
            }
            set {
                this.cinCodeField = value;
            }
        }
        
        public string ContainerBarcode {
            get {
                return this.containerBarcodeField;
            }
            set {
                this.containerBarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerDetailData")]
        public ContainerDetailData[] ContainerDetailData {
            get {
                return this.containerDetailDataField;
            }
            set {
                this.containerDetailDataField = value;
            }
        }
        
        public string ContainerDisplayName {
            get {
                return this.containerDisplayNameField;
            }
            set {
                this.containerDisplayNameField = value;
            }
        }
        
        public mailXMLContainerType ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        public includedInOtherDocType IncludedInOtherDoc {
            get {
                return this.includedInOtherDocField;
            }
            set {
                this.includedInOtherDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludedInOtherDocSpecified {
            get {
                return this.includedInOtherDocFieldSpecified;
            }
            set {
                this.includedInOtherDocFieldSpecified = value;
            }
        }
        
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        public string ParentContainerID {
            get {
                return this.parentContainerIDField;
            }
            set {
                this.parentContainerIDField = value;
            }
        }
        
        public string DestinationZip {
            get {
                return this.destinationZipField;
            }
            set {
                this.destinationZipField = value;
            }
        }
        
        public entryFacilityType EntryPointFacilityType {
            get {
                return this.entryPointFacilityTypeField;
            }
            set {
                this.entryPointFacilityTypeField = value;
            }
        }
        
        public string EntryPointZip {
            get {
                return this.entryPointZipField;
            }
            set {
                this.entryPointZipField = value;
            }
        }
        
        public string EntryLocaleKey {
            get {
                return this.entryLocaleKeyField;
            }
            set {
                this.entryLocaleKeyField = value;
            }
        }
        
        public string SiblingContainerID {
            get {
                return this.siblingContainerIDField;
            }
            set {
                this.siblingContainerIDField = value;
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
        
        public containerLevelType SortationLevel {
            get {
                return this.sortationLevelField;
            }
            set {
                this.sortationLevelField = value;
            }
        }
        
        public yesNo OverflowIndicator {
            get {
                return this.overflowIndicatorField;
            }
            set {
                this.overflowIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverflowIndicatorSpecified {
            get {
                return this.overflowIndicatorFieldSpecified;
            }
            set {
                this.overflowIndicatorFieldSpecified = value;
            }
        }
        
        public string SupplementalPhysicalContainerID {
            get {
                return this.supplementalPhysicalContainerIDField;
            }
            set {
                this.supplementalPhysicalContainerIDField = value;
            }
        }
        
        public System.DateTime ScheduledInductionDateStartTime {
            get {
                return this.scheduledInductionDateStartTimeField;
            }
            set {
                this.scheduledInductionDateStartTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInductionDateStartTimeSpecified {
            get {
                return this.scheduledInductionDateStartTimeFieldSpecified;
            }
            set {
                this.scheduledInductionDateStartTimeFieldSpecified = value;
            }
        }
        
        public System.DateTime ScheduledInductionDateEndTime {
            get {
                return this.scheduledInductionDateEndTimeField;
            }
            set {
                this.scheduledInductionDateEndTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInductionDateEndTimeSpecified {
            get {
                return this.scheduledInductionDateEndTimeFieldSpecified;
            }
            set {
                this.scheduledInductionDateEndTimeFieldSpecified = value;
            }
        }
        
        public System.DateTime ScheduledShipDateTime {
            get {
                return this.scheduledShipDateTimeField;
            }
            set {
                this.scheduledShipDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledShipDateTimeSpecified {
            get {
                return this.scheduledShipDateTimeFieldSpecified;
            }
            set {
                this.scheduledShipDateTimeFieldSpecified = value;
            }
        }
        
        public yesNo USPSPickup {
            get {
                return this.uSPSPickupField;
            }
            set {
                this.uSPSPickupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailOwnerCRID")]
        public string[] MailOwnerCRID {
            get {
                return this.mailOwnerCRIDField;
            }
            set {
                this.mailOwnerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailOwnerMID")]
        public MIDType[] MailOwnerMID {
            get {
                return this.mailOwnerMIDField;
            }
            set {
                this.mailOwnerMIDField = value;
            }
        }
        
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PostageStatementMailingDate {
            get {
                return this.postageStatementMailingDateField;
            }
            set {
                this.postageStatementMailingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementMailingDateSpecified {
            get {
                return this.postageStatementMailingDateFieldSpecified;
            }
            set {
                this.postageStatementMailingDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ContainerAcceptanceDate {
            get {
                return this.containerAcceptanceDateField;
            }
            set {
                this.containerAcceptanceDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerAcceptanceDateSpecified {
            get {
                return this.containerAcceptanceDateFieldSpecified;
            }
            set {
                this.containerAcceptanceDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime ContainerAcceptanceTime {
            get {
                return this.containerAcceptanceTimeField;
            }
            set {
                this.containerAcceptanceTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerAcceptanceTimeSpecified {
            get {
                return this.containerAcceptanceTimeFieldSpecified;
            }
            set {
                this.containerAcceptanceTimeFieldSpecified = value;
            }
        }
        
        public string CarrierID {
            get {
                return this.carrierIDField;
            }
            set {
                this.carrierIDField = value;
            }
        }
        
        public string TruckAndDispatchNumber {
            get {
                return this.truckAndDispatchNumberField;
            }
            set {
                this.truckAndDispatchNumberField = value;
            }
        }
        
        public double TotalWeightOfContainer {
            get {
                return this.totalWeightOfContainerField;
            }
            set {
                this.totalWeightOfContainerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalWeightOfContainerSpecified {
            get {
                return this.totalWeightOfContainerFieldSpecified;
            }
            set {
                this.totalWeightOfContainerFieldSpecified = value;
            }
        }
        
        public double AdditionalTrayPostageAmount {
            get {
                return this.additionalTrayPostageAmountField;
            }
            set {
                this.additionalTrayPostageAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalTrayPostageAmountSpecified {
            get {
                return this.additionalTrayPostageAmountFieldSpecified;
            }
            set {
                this.additionalTrayPostageAmountFieldSpecified = value;
            }
        }
        
        public yesNo eInductionIndicator {
            get {
                return this.eInductionIndicatorField;
            }
            set {
                this.eInductionIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInductionIndicatorSpecified {
            get {
                return this.eInductionIndicatorFieldSpecified;
            }
            set {
                this.eInductionIndicatorFieldSpecified = value;
            }
        }
        
        public yesNo ReadyForSASP {
            get {
                return this.readyForSASPField;
            }
            set {
                this.readyForSASPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadyForSASPSpecified {
            get {
                return this.readyForSASPFieldSpecified;
            }
            set {
                this.readyForSASPFieldSpecified = value;
            }
        }
        
        public yesNo AcceptMisshipped {
            get {
                return this.acceptMisshippedField;
            }
            set {
                this.acceptMisshippedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptMisshippedSpecified {
            get {
                return this.acceptMisshippedFieldSpecified;
            }
            set {
                this.acceptMisshippedFieldSpecified = value;
            }
        }
        
        public string LabelDestLine1 {
            get {
                return this.labelDestLine1Field;
            }
            set {
                this.labelDestLine1Field = value;
            }
        }
        
        public string LabelDestLine2 {
            get {
                return this.labelDestLine2Field;
            }
            set {
                this.labelDestLine2Field = value;
            }
        }
        
        public string LabelContentLine1 {
            get {
                return this.labelContentLine1Field;
            }
            set {
                this.labelContentLine1Field = value;
            }
        }
        
        public string LabelContentLine2 {
            get {
                return this.labelContentLine2Field;
            }
            set {
                this.labelContentLine2Field = value;
            }
        }
        
        public string LabelEntryOriginPointLine {
            get {
                return this.labelEntryOriginPointLineField;
            }
            set {
                this.labelEntryOriginPointLineField = value;
            }
        }
        
        public string LabelUserInfoLine1 {
            get {
                return this.labelUserInfoLine1Field;
            }
            set {
                this.labelUserInfoLine1Field = value;
            }
        }
        
        public string LabelUserInfoLine2 {
            get {
                return this.labelUserInfoLine2Field;
            }
            set {
                this.labelUserInfoLine2Field = value;
            }
        }
        
        public string LabelContLabelCINCode {
            get {
                return this.labelContLabelCINCodeField;
            }
            set {
                this.labelContLabelCINCodeField = value;
            }
        }
        
        public string LabelContLabelType {
            get {
                return this.labelContLabelTypeField;
            }
            set {
                this.labelContLabelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PresortLabelingListEffectiveDate {
            get {
                return this.presortLabelingListEffectiveDateField;
            }
            set {
                this.presortLabelingListEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresortLabelingListEffectiveDateSpecified {
            get {
                return this.presortLabelingListEffectiveDateFieldSpecified;
            }
            set {
                this.presortLabelingListEffectiveDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastUsedLabelingListEffectiveDate {
            get {
                return this.lastUsedLabelingListEffectiveDateField;
            }
            set {
                this.lastUsedLabelingListEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUsedLabelingListEffectiveDateSpecified {
            get {
                return this.lastUsedLabelingListEffectiveDateFieldSpecified;
            }
            set {
                this.lastUsedLabelingListEffectiveDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PresortCityStatePublicationDate {
            get {
                return this.presortCityStatePublicationDateField;
            }
            set {
                this.presortCityStatePublicationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresortCityStatePublicationDateSpecified {
            get {
                return this.presortCityStatePublicationDateFieldSpecified;
            }
            set {
                this.presortCityStatePublicationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastUsedCityStatePublicationDate {
            get {
                return this.lastUsedCityStatePublicationDateField;
            }
            set {
                this.lastUsedCityStatePublicationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUsedCityStatePublicationDateSpecified {
            get {
                return this.lastUsedCityStatePublicationDateFieldSpecified;
            }
            set {
                this.lastUsedCityStatePublicationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PresortZoneChartMatrixPublicationDate {
            get {
                return this.presortZoneChartMatrixPublicationDateField;
            }
            set {
                this.presortZoneChartMatrixPublicationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresortZoneChartMatrixPublicationDateSpecified {
            get {
                return this.presortZoneChartMatrixPublicationDateFieldSpecified;
            }
            set {
                this.presortZoneChartMatrixPublicationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastUsedZoneChartMatrixPublication {
            get {
                return this.lastUsedZoneChartMatrixPublicationField;
            }
            set {
                this.lastUsedZoneChartMatrixPublicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUsedZoneChartMatrixPublicationSpecified {
            get {
                return this.lastUsedZoneChartMatrixPublicationFieldSpecified;
            }
            set {
                this.lastUsedZoneChartMatrixPublicationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastUsedMailDirectionPublicationDate {
            get {
                return this.lastUsedMailDirectionPublicationDateField;
            }
            set {
                this.lastUsedMailDirectionPublicationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUsedMailDirectionPublicationDateSpecified {
            get {
                return this.lastUsedMailDirectionPublicationDateFieldSpecified;
            }
            set {
                this.lastUsedMailDirectionPublicationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReferenceableMailDateStart {
            get {
                return this.referenceableMailDateStartField;
            }
            set {
                this.referenceableMailDateStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceableMailDateStartSpecified {
            get {
                return this.referenceableMailDateStartFieldSpecified;
            }
            set {
                this.referenceableMailDateStartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReferenceableMailDateEnd {
            get {
                return this.referenceableMailDateEndField;
            }
            set {
                this.referenceableMailDateEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceableMailDateEndSpecified {
            get {
                return this.referenceableMailDateEndFieldSpecified;
            }
            set {
                this.referenceableMailDateEndFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class DocumentVersionDataWithPermit {
        
        private string versionIDField;
        
        private string versionNameField;
        
        private string versionDescriptionField;
        
        private double pieceWeightField;
        
        private bool pieceWeightFieldSpecified;
        
        private decimal adPercentField;
        
        private bool adPercentFieldSpecified;
        
        private double rateAffixedField;
        
        private bool rateAffixedFieldSpecified;
        
        private permitPublicationDataType permitPublicationDataField;

        private string totalCopiesField;
        
        private mailCharacteristicsType mailCharacteristicField;
        
        private gpExtraServiceTypeType gpExtraServiceTypeField;
        
        private bool gpExtraServiceTypeFieldSpecified;
        
        private intelligentMailPackageBarcodeType gpExtraServiceBarcodeField;
        
        private string referenceableMailIDField;
        
        private approvedPieceDesignTypeType approvedPieceDesignTypeField;
        
        private bool approvedPieceDesignTypeFieldSpecified;
        
        private string approvedPieceDesignField;
        
        public string VersionID {
            get {
                return this.versionIDField;
            }
            set {
                this.versionIDField = value;
            }
        }
        
        public string VersionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
            }
        }
        
        public string VersionDescription {
            get {
                return this.versionDescriptionField;
            }
            set {
                this.versionDescriptionField = value;
            }
        }
        
        public double PieceWeight {
            get {
                return this.pieceWeightField;
            }
            set {
                this.pieceWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceWeightSpecified {
            get {
                return this.pieceWeightFieldSpecified;
            }
            set {
                this.pieceWeightFieldSpecified = value;
            }
        }
        
        public decimal AdPercent {
            get {
                return this.adPercentField;
            }
            set {
                this.adPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdPercentSpecified {
            get {
                return this.adPercentFieldSpecified;
            }
            set {
                this.adPercentFieldSpecified = value;
            }
        }
        
        public double RateAffixed {
            get {
                return this.rateAffixedField;
            }
            set {
                this.rateAffixedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateAffixedSpecified {
            get {
                return this.rateAffixedFieldSpecified;
            }
            set {
                this.rateAffixedFieldSpecified = value;
            }
        }
        
        public permitPublicationDataType PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalCopies {
            get {
                return this.totalCopiesField;
            }
            set {
                this.totalCopiesField = value;
            }
        }
        
        public mailCharacteristicsType MailCharacteristic {
            get {
                return this.mailCharacteristicField;
            }
            set {
                this.mailCharacteristicField = value;
            }
        }
        
        public gpExtraServiceTypeType GpExtraServiceType {
            get {
                return this.gpExtraServiceTypeField;
            }
            set {
                this.gpExtraServiceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GpExtraServiceTypeSpecified {
            get {
                return this.gpExtraServiceTypeFieldSpecified;
            }
            set {
                this.gpExtraServiceTypeFieldSpecified = value;
            }
        }
        
        public intelligentMailPackageBarcodeType GpExtraServiceBarcode {
            get {
                return this.gpExtraServiceBarcodeField;
            }
            set {
                this.gpExtraServiceBarcodeField = value;
            }
        }
        
        public string ReferenceableMailID {
            get {
                return this.referenceableMailIDField;
            }
            set {
                this.referenceableMailIDField = value;
            }
        }
        
        public approvedPieceDesignTypeType ApprovedPieceDesignType {
            get {
                return this.approvedPieceDesignTypeField;
            }
            set {
                this.approvedPieceDesignTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovedPieceDesignTypeSpecified {
            get {
                return this.approvedPieceDesignTypeFieldSpecified;
            }
            set {
                this.approvedPieceDesignTypeFieldSpecified = value;
            }
        }
        
        public string ApprovedPieceDesign {
            get {
                return this.approvedPieceDesignField;
            }
            set {
                this.approvedPieceDesignField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class mailCharacteristicsType {
        
        private characteristicFeeType[] feeField;
        
        private characteristicContentType[] contentField;
        
        private characteristicIncentiveType[] incentiveField;
        
        private string[] eMailpieceSampleGroupIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public characteristicFeeType[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Content")]
        public characteristicContentType[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public characteristicIncentiveType[] Incentive {
            get {
                return this.incentiveField;
            }
            set {
                this.incentiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eMailpieceSampleGroupID")]
        public string[] eMailpieceSampleGroupID {
            get {
                return this.eMailpieceSampleGroupIDField;
            }
            set {
                this.eMailpieceSampleGroupIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class intelligentMailPackageBarcodeType {
        
        private string postalRoutingCodeAppIDField;
        
        private string destinationZipCodeField;
        
        private string channelApplicationIdentifierField;
        
        private string serviceTypeCodeField;
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string mod10CheckDigitField;
        
        public string PostalRoutingCodeAppID {
            get {
                return this.postalRoutingCodeAppIDField;
            }
            set {
                this.postalRoutingCodeAppIDField = value;
            }
        }
        
        public string DestinationZipCode {
            get {
                return this.destinationZipCodeField;
            }
            set {
                this.destinationZipCodeField = value;
            }
        }
        
        public string ChannelApplicationIdentifier {
            get {
                return this.channelApplicationIdentifierField;
            }
            set {
                this.channelApplicationIdentifierField = value;
            }
        }
        
        public string ServiceTypeCode {
            get {
                return this.serviceTypeCodeField;
            }
            set {
                this.serviceTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailerID6", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailerID9", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SerialNumber10or14", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SerialNumber7or11", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        public string Mod10CheckDigit {
            get {
                return this.mod10CheckDigitField;
            }
            set {
                this.mod10CheckDigitField = value;
            }
        }
    }
}
