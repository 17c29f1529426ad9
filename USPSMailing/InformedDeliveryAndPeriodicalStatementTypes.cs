namespace USPSMailing {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class informedDeliveryCampaignDeleteRequestType {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string customerGroupIDField;
        
        private string transmittedCountField;
        
        private informedDeliveryCampaignDeleteTypeType[] informedDeliveryCampaignDataField;
        
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TransmittedCount {
            get {
                return this.transmittedCountField;
            }
            set {
                this.transmittedCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InformedDeliveryCampaignData")]
        public informedDeliveryCampaignDeleteTypeType[] InformedDeliveryCampaignData {
            get {
                return this.informedDeliveryCampaignDataField;
            }
            set {
                this.informedDeliveryCampaignDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class referenceableMailDataBarcodesType {
        
        private string referenceableMailIDField;
        
        private string templateCodeField;
        
        private referenceableMailContentGroupType[] referenceableMailContentGroupField;
        
        private string originalMailingGroupIDField;
        
        private string originalUserLicenseCodeField;
        
        private string originalMaildatJobIDField;
        
        private intelligentMailBarcodeType[] iMBField;
        
        public string ReferenceableMailID {
            get {
                return this.referenceableMailIDField;
            }
            set {
                this.referenceableMailIDField = value;
            }
        }
        
        public string TemplateCode {
            get {
                return this.templateCodeField;
            }
            set {
                this.templateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceableMailContentGroup")]
        public referenceableMailContentGroupType[] ReferenceableMailContentGroup {
            get {
                return this.referenceableMailContentGroupField;
            }
            set {
                this.referenceableMailContentGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string OriginalMailingGroupID {
            get {
                return this.originalMailingGroupIDField;
            }
            set {
                this.originalMailingGroupIDField = value;
            }
        }
        
        public string OriginalUserLicenseCode {
            get {
                return this.originalUserLicenseCodeField;
            }
            set {
                this.originalUserLicenseCodeField = value;
            }
        }
        
        public string OriginalMaildatJobID {
            get {
                return this.originalMaildatJobIDField;
            }
            set {
                this.originalMaildatJobIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IMB")]
        public intelligentMailBarcodeType[] IMB {
            get {
                return this.iMBField;
            }
            set {
                this.iMBField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class informedDeliveryCampaignCreateRequestTypeType {
        
        private string campaignIDField;
        
        private string campaignTitleField;
        
        private campaignSerialGroupingType campaignSerialGroupingField;
        
        private string campaignCodeField;
        
        private string displayNameField;
        
        private System.DateTime dateStartField;
        
        private bool dateStartFieldSpecified;
        
        private System.DateTime dateEndField;
        
        private bool dateEndFieldSpecified;
        
        private referenceableMailDataBarcodesType[] referenceableMailDataBarcodesField;
        
        public informedDeliveryCampaignCreateRequestTypeType() {
            this.campaignSerialGroupingField = campaignSerialGroupingType.B;
        }
        
        public string CampaignID {
            get {
                return this.campaignIDField;
            }
            set {
                this.campaignIDField = value;
            }
        }
        
        public string CampaignTitle {
            get {
                return this.campaignTitleField;
            }
            set {
                this.campaignTitleField = value;
            }
        }
        
        public campaignSerialGroupingType CampaignSerialGrouping {
            get {
                return this.campaignSerialGroupingField;
            }
            set {
                this.campaignSerialGroupingField = value;
            }
        }
        
        public string CampaignCode {
            get {
                return this.campaignCodeField;
            }
            set {
                this.campaignCodeField = value;
            }
        }
        
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateStart {
            get {
                return this.dateStartField;
            }
            set {
                this.dateStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateStartSpecified {
            get {
                return this.dateStartFieldSpecified;
            }
            set {
                this.dateStartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateEnd {
            get {
                return this.dateEndField;
            }
            set {
                this.dateEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateEndSpecified {
            get {
                return this.dateEndFieldSpecified;
            }
            set {
                this.dateEndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceableMailDataBarcodes")]
        public referenceableMailDataBarcodesType[] ReferenceableMailDataBarcodes {
            get {
                return this.referenceableMailDataBarcodesField;
            }
            set {
                this.referenceableMailDataBarcodesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class informedDeliveryCampaignCreateRequestType {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private string transmittedCountField;
        
        private informedDeliveryCampaignCreateRequestTypeType[] informedDeliveryCampaignDataField;
        
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TransmittedCount {
            get {
                return this.transmittedCountField;
            }
            set {
                this.transmittedCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InformedDeliveryCampaignData")]
        public informedDeliveryCampaignCreateRequestTypeType[] InformedDeliveryCampaignData {
            get {
                return this.informedDeliveryCampaignDataField;
            }
            set {
                this.informedDeliveryCampaignDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class customerMailReportInfoType {
        
        private string customerNameField;
        
        private permitPublicationDataType permitInfoField;
        
        private double rateAffixedField;
        
        private bool rateAffixedFieldSpecified;
        
        private permitPublicationDataType additionalPermitInfoField;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private double totalPostageField;
        
        private bool totalPostageFieldSpecified;
        
        private double postageAffixedField;
        
        private bool postageAffixedFieldSpecified;
        
        private string numberOfPiecesField;
        
        private string runningTotalNumberOfPiecesField;
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        public permitPublicationDataType PermitInfo {
            get {
                return this.permitInfoField;
            }
            set {
                this.permitInfoField = value;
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
        
        public permitPublicationDataType AdditionalPermitInfo {
            get {
                return this.additionalPermitInfoField;
            }
            set {
                this.additionalPermitInfoField = value;
            }
        }
        
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        public double TotalPostage {
            get {
                return this.totalPostageField;
            }
            set {
                this.totalPostageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPostageSpecified {
            get {
                return this.totalPostageFieldSpecified;
            }
            set {
                this.totalPostageFieldSpecified = value;
            }
        }
        
        public double PostageAffixed {
            get {
                return this.postageAffixedField;
            }
            set {
                this.postageAffixedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageAffixedSpecified {
            get {
                return this.postageAffixedFieldSpecified;
            }
            set {
                this.postageAffixedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfPieces {
            get {
                return this.numberOfPiecesField;
            }
            set {
                this.numberOfPiecesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RunningTotalNumberOfPieces {
            get {
                return this.runningTotalNumberOfPiecesField;
            }
            set {
                this.runningTotalNumberOfPiecesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class createConsolidatedPeriodicalStatementDataType {
        
        private createPeriodicalStatementType[] periodicalStatementField;
        
        private string firstStatementSequenceNumberField;
        
        private string lastStatementSequenceNumberField;
        
        private yesNo limitedCirculationDiscountClaimedField;
        
        private mailerDataRequestType[] publisherDataField;
        
        private mailerMIDCRIDDataRequestType mailingAgentDataField;
        
        private containerCountType containerCountField;
        
        private PeriodicalLineItemData[] periodicalLineItemDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("PeriodicalStatement")]
        public createPeriodicalStatementType[] PeriodicalStatement {
            get {
                return this.periodicalStatementField;
            }
            set {
                this.periodicalStatementField = value;
            }
        }
        
        public string FirstStatementSequenceNumber {
            get {
                return this.firstStatementSequenceNumberField;
            }
            set {
                this.firstStatementSequenceNumberField = value;
            }
        }
        
        public string LastStatementSequenceNumber {
            get {
                return this.lastStatementSequenceNumberField;
            }
            set {
                this.lastStatementSequenceNumberField = value;
            }
        }
        
        public yesNo LimitedCirculationDiscountClaimed {
            get {
                return this.limitedCirculationDiscountClaimedField;
            }
            set {
                this.limitedCirculationDiscountClaimedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PublisherData")]
        public mailerDataRequestType[] PublisherData {
            get {
                return this.publisherDataField;
            }
            set {
                this.publisherDataField = value;
            }
        }
        
        public mailerMIDCRIDDataRequestType MailingAgentData {
            get {
                return this.mailingAgentDataField;
            }
            set {
                this.mailingAgentDataField = value;
            }
        }
        
        public containerCountType ContainerCount {
            get {
                return this.containerCountField;
            }
            set {
                this.containerCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PeriodicalLineItemData")]
        public PeriodicalLineItemData[] PeriodicalLineItemData {
            get {
                return this.periodicalLineItemDataField;
            }
            set {
                this.periodicalLineItemDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class createPeriodicalStatementType : abstractPeriodicalStatementDataType {
        
        private mailerMIDCRIDDataRequestType mailingAgentDataField;
        
        private mailerDataRequestType[] publisherDataField;
        
        private double pendingPostageAmountField;
        
        private bool pendingPostageAmountFieldSpecified;
        
        private containerPostageType[] containerPostageField;
        
        public mailerMIDCRIDDataRequestType MailingAgentData {
            get {
                return this.mailingAgentDataField;
            }
            set {
                this.mailingAgentDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PublisherData")]
        public mailerDataRequestType[] PublisherData {
            get {
                return this.publisherDataField;
            }
            set {
                this.publisherDataField = value;
            }
        }
        
        public double PendingPostageAmount {
            get {
                return this.pendingPostageAmountField;
            }
            set {
                this.pendingPostageAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PendingPostageAmountSpecified {
            get {
                return this.pendingPostageAmountFieldSpecified;
            }
            set {
                this.pendingPostageAmountFieldSpecified = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class mailerMIDCRIDDataRequestType {
        
        private object itemField;
        
        private string contactNameField;
        
        private permitPublicationDataType permitPublicationDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("CRID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MID", typeof(MIDType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class mailerDataRequestType {
        
        private MIDType mIDField;
        
        private string cRIDField;
        
        private string contactNameField;
        
        private permitPublicationDataType permitPublicationDataField;
        
        public MIDType MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
            }
        }
        
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class containerPostageType {
        
        private string containerIDField;
        
        private string containerDetailIDField;
        
        private string piecesField;
        
        private string copiesField;
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        public string ContainerDetailID {
            get {
                return this.containerDetailIDField;
            }
            set {
                this.containerDetailIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pieces {
            get {
                return this.piecesField;
            }
            set {
                this.piecesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Copies {
            get {
                return this.copiesField;
            }
            set {
                this.copiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMpb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
