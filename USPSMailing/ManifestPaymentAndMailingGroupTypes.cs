using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace USPSMailing {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class manifestPaymentExtractDataType {
        
        private object recordTypeField;
        
        private object fileVersionNumberField;
        
        private object transactionIDField;
        
        private object mailingDateField;

        private object mailingTimeField;

        private object processingDateField;

        private object processingTimeField;

        private object entryFacilityZipField;

        private object entryFacilityZip4Field;

        private object[] pICIMpbField;

        private object[] mailClassField;

        private object[] processingCategoryField;

        private object[] weightField;

        private object[] dimWeightField;

        private object[] lengthField;

        private object[] widthField;

        private object[] heightField;

        private object[] packageDestinationZIPField;

        private object[] destinationZIP4Field;

        private object[] destinationRateIndicatorField;

        private object[] rateIndicatorField;

        private object[] zoneField;

        private object[] postalRoutingBarcodeField;

        private object[] extraServiceCodeFirstServiceField;

        private object[] feeForExtraServiceCodeFirstServiceField;

        private object[] extraServiceCodeSecondServiceField;

        private object[] feeForExtraServiceCodeSecondServiceField;

        private object[] extraServiceCodeThirdServiceField;

        private object[] feeForExtraServiceCodeServiceField;

        private object[] discountTypeField;

        private object[] discountAmountField;

        private object[] surchargeTypeField;

        private object[] surchargeAmountField;

        private object[] customerReferenceNumberField;

        private object[] priceTypeField;

        private object[] uSPSCalculatedManifestPostageField;

        private object[] paymentStatusField;

        private object[] cAPSTransactionIDField;
        
        /// <remarks/>
        public object RecordType {
            get {
                return this.recordTypeField;
            }
            set {
                this.recordTypeField = value;
            }
        }
        
        /// <remarks/>
        public object FileVersionNumber {
            get {
                return this.fileVersionNumberField;
            }
            set {
                this.fileVersionNumberField = value;
            }
        }
        
        /// <remarks/>
        public object TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        /// <remarks/>
        public object MailingDate {
            get {
                return this.mailingDateField;
            }
            set {
                this.mailingDateField = value;
            }
        }
        
        /// <remarks/>
        public object MailingTime {
            get {
                return this.mailingTimeField;
            }
            set {
                this.mailingTimeField = value;
            }
        }
        
        /// <remarks/>
        public object ProcessingDate {
            get {
                return this.processingDateField;
            }
            set {
                this.processingDateField = value;
            }
        }
        
        /// <remarks/>
        public object ProcessingTime {
            get {
                return this.processingTimeField;
            }
            set {
                this.processingTimeField = value;
            }
        }
        
        /// <remarks/>
        public object EntryFacilityZip {
            get {
                return this.entryFacilityZipField;
            }
            set {
                this.entryFacilityZipField = value;
            }
        }
        
        /// <remarks/>
        public object EntryFacilityZip4 {
            get {
                return this.entryFacilityZip4Field;
            }
            set {
                this.entryFacilityZip4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PICIMpb")]
        public object[] PICIMpb {
            get {
                return this.pICIMpbField;
            }
            set {
                this.pICIMpbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailClass")]
        public object[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProcessingCategory")]
        public object[] ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Weight")]
        public object[] Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DimWeight")]
        public object[] DimWeight {
            get {
                return this.dimWeightField;
            }
            set {
                this.dimWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Length")]
        public object[] Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Width")]
        public object[] Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Height")]
        public object[] Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PackageDestinationZIP")]
        public object[] PackageDestinationZIP {
            get {
                return this.packageDestinationZIPField;
            }
            set {
                this.packageDestinationZIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DestinationZIP4")]
        public object[] DestinationZIP4 {
            get {
                return this.destinationZIP4Field;
            }
            set {
                this.destinationZIP4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DestinationRateIndicator")]
        public object[] DestinationRateIndicator {
            get {
                return this.destinationRateIndicatorField;
            }
            set {
                this.destinationRateIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateIndicator")]
        public object[] RateIndicator {
            get {
                return this.rateIndicatorField;
            }
            set {
                this.rateIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zone")]
        public object[] Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PostalRoutingBarcode")]
        public object[] PostalRoutingBarcode {
            get {
                return this.postalRoutingBarcodeField;
            }
            set {
                this.postalRoutingBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtraServiceCodeFirstService")]
        public object[] ExtraServiceCodeFirstService {
            get {
                return this.extraServiceCodeFirstServiceField;
            }
            set {
                this.extraServiceCodeFirstServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeForExtraServiceCodeFirstService")]
        public object[] FeeForExtraServiceCodeFirstService {
            get {
                return this.feeForExtraServiceCodeFirstServiceField;
            }
            set {
                this.feeForExtraServiceCodeFirstServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtraServiceCodeSecondService")]
        public object[] ExtraServiceCodeSecondService {
            get {
                return this.extraServiceCodeSecondServiceField;
            }
            set {
                this.extraServiceCodeSecondServiceField = value;
            }
        }
        
       
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeForExtraServiceCodeSecondService")]
        public object[] FeeForExtraServiceCodeSecondService {
            get {
                return this.feeForExtraServiceCodeSecondServiceField;
            }
            set {
                this.feeForExtraServiceCodeSecondServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtraServiceCodeThirdService")]
        public object[] ExtraServiceCodeThirdService {
            get {
                return this.extraServiceCodeThirdServiceField;
            }
            set {
                this.extraServiceCodeThirdServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeForExtraServiceCodeService")]
        public object[] FeeForExtraServiceCodeService {
            get {
                return this.feeForExtraServiceCodeServiceField;
            }
            set {
                this.feeForExtraServiceCodeServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiscountType")]
        public object[] DiscountType {
            get {
                return this.discountTypeField;
            }
            set {
                this.discountTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiscountAmount")]
        public object[] DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SurchargeType")]
        public object[] SurchargeType {
            get {
                return this.surchargeTypeField;
            }
            set {
                this.surchargeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SurchargeAmount")]
        public object[] SurchargeAmount {
            get {
                return this.surchargeAmountField;
            }
            set {
                this.surchargeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerReferenceNumber")]
        public object[] CustomerReferenceNumber {
            get {
                return this.customerReferenceNumberField;
            }
            set {
                this.customerReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceType")]
        public object[] PriceType {
            get {
                return this.priceTypeField;
            }
            set {
                this.priceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSCalculatedManifestPostage")]
        public object[] USPSCalculatedManifestPostage {
            get {
                return this.uSPSCalculatedManifestPostageField;
            }
            set {
                this.uSPSCalculatedManifestPostageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentStatus")]
        public object[] PaymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CAPSTransactionID")]
        public object[] CAPSTransactionID {
            get {
                return this.cAPSTransactionIDField;
            }
            set {
                this.cAPSTransactionIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class manifestErrorWarningDetailType {
        
        private errorWarningCodeType errorWarningCodeField;
        
        private bool errorWarningCodeFieldSpecified;
        
        private string electronicFileLineNumberField;
        
        private string iMpbField;
        
        private string descriptionElectronicFileErrorWarningField;
        
        private string errorWarningMessageField;
        
        /// <remarks/>
        public errorWarningCodeType ErrorWarningCode {
            get {
                return this.errorWarningCodeField;
            }
            set {
                this.errorWarningCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorWarningCodeSpecified {
            get {
                return this.errorWarningCodeFieldSpecified;
            }
            set {
                this.errorWarningCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ElectronicFileLineNumber {
            get {
                return this.electronicFileLineNumberField;
            }
            set {
                this.electronicFileLineNumberField = value;
            }
        }
        
        /// <remarks/>
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        /// <remarks/>
        public string DescriptionElectronicFileErrorWarning {
            get {
                return this.descriptionElectronicFileErrorWarningField;
            }
            set {
                this.descriptionElectronicFileErrorWarningField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorWarningMessage {
            get {
                return this.errorWarningMessageField;
            }
            set {
                this.errorWarningMessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class manifestErrorWarningSummaryType {
        
        private MIDType mIDField;
        
        private string electronicFileSequenceNumberField;
        
        private System.DateTime electronicFileReceiptDateField;
        
        private bool electronicFileReceiptDateFieldSpecified;
        
        private System.DateTime electronicFileReceiptTimeField;
        
        private bool electronicFileReceiptTimeFieldSpecified;
        
        private string entryFacilityZipCodeField;
        
        private System.DateTime mailingDateField;
        
        private bool mailingDateFieldSpecified;
        
        private string numberOfRecordsReadField;
        
        private string numberOfRecordsRejectedField;
        
        private string numberOfRecordsAcceptedField;
        
        private string numberOfElectronicFileD1RecordRecordsAcceptedField;
        
        private string numberOfElectronicFileD2RecordRecordsAcceptedField;
        
        private string summaryMessageField;
        
        private manifestErrorWarningDetailType[] manifestErrorWarningDetailField;
        
        /// <remarks/>
        public MIDType MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        /// <remarks/>
        public string ElectronicFileSequenceNumber {
            get {
                return this.electronicFileSequenceNumberField;
            }
            set {
                this.electronicFileSequenceNumberField = value;
            }
        }
        

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ElectronicFileReceiptDate {
            get {
                return this.electronicFileReceiptDateField;
            }
            set {
                this.electronicFileReceiptDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicFileReceiptDateSpecified {
            get {
                return this.electronicFileReceiptDateFieldSpecified;
            }
            set {
                this.electronicFileReceiptDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime ElectronicFileReceiptTime {
            get {
                return this.electronicFileReceiptTimeField;
            }
            set {
                this.electronicFileReceiptTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicFileReceiptTimeSpecified {
            get {
                return this.electronicFileReceiptTimeFieldSpecified;
            }
            set {
                this.electronicFileReceiptTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string EntryFacilityZipCode {
            get {
                return this.entryFacilityZipCodeField;
            }
            set {
                this.entryFacilityZipCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MailingDate {
            get {
                return this.mailingDateField;
            }
            set {
                this.mailingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailingDateSpecified {
            get {
                return this.mailingDateFieldSpecified;
            }
            set {
                this.mailingDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfRecordsRead {
            get {
                return this.numberOfRecordsReadField;
            }
            set {
                this.numberOfRecordsReadField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfRecordsRejected {
            get {
                return this.numberOfRecordsRejectedField;
            }
            set {
                this.numberOfRecordsRejectedField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfRecordsAccepted {
            get {
                return this.numberOfRecordsAcceptedField;
            }
            set {
                this.numberOfRecordsAcceptedField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfElectronicFileD1RecordRecordsAccepted {
            get {
                return this.numberOfElectronicFileD1RecordRecordsAcceptedField;
            }
            set {
                this.numberOfElectronicFileD1RecordRecordsAcceptedField = value;
            }
        }
        
        /// <remarks/>
        public string NumberOfElectronicFileD2RecordRecordsAccepted {
            get {
                return this.numberOfElectronicFileD2RecordRecordsAcceptedField;
            }
            set {
                this.numberOfElectronicFileD2RecordRecordsAcceptedField = value;
            }
        }
        
        /// <remarks/>
        public string SummaryMessage {
            get {
                return this.summaryMessageField;
            }
            set {
                this.summaryMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManifestErrorWarningDetail")]
        public manifestErrorWarningDetailType[] ManifestErrorWarningDetail {
            get {
                return this.manifestErrorWarningDetailField;
            }
            set {
                this.manifestErrorWarningDetailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class manifestAndOrderIDInfoBlockType {
        
        private string[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeManifestID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ConsigneePieceORDetailID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ManifestIDNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PieceOrDetailRecordID", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class mailingGroupDataType {
        
        private string customerDescriptionField;
        
        private string submitterCRIDField;
        
        private permitPublicationDataType permitPublicationDataField;
        
        private string postOfficeOfMailingZipField;
        
        private string mailingFacilityField;
        
        private mailXMLPresentationCategoryType mailXMLPresentationCategoryField;
        
        private string mailerIDField;
        
        private fspiType fullServiceParticipationIndicatorField;
        
        private bool fullServiceParticipationIndicatorFieldSpecified;
        
        private mailAgreementTypeType mailAgreementTypeField;

        private bool mailAgreementTypeFieldSpecified;

        private string contractNumberField;
        
        private yesNo onePassIndicatorField;
        
        private bool onePassIndicatorFieldSpecified;
        
        private logicalPhysicalContainerIndicatorType logicalPhysicalContainerIndicatorField;

        private bool logicalPhysicalContainerIndicatorFieldSpecified;

        /// <remarks/>
        public string CustomerDescription {
            get {
                return this.customerDescriptionField;
            }
            set {
                this.customerDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string SubmitterCRID {
            get {
                return this.submitterCRIDField;
            }
            set {
                this.submitterCRIDField = value;
            }
        }
        
        /// <remarks/>
        public permitPublicationDataType PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        /// <remarks/>
        public string PostOfficeOfMailingZip {
            get {
                return this.postOfficeOfMailingZipField;
            }
            set {
                this.postOfficeOfMailingZipField = value;
            }
        }
        
        /// <remarks/>
        public string MailingFacility {
            get {
                return this.mailingFacilityField;
            }
            set {
                this.mailingFacilityField = value;
            }
        }
        
        /// <remarks/>
        public mailXMLPresentationCategoryType MailXMLPresentationCategory {
            get {
                return this.mailXMLPresentationCategoryField;
            }
            set {
                this.mailXMLPresentationCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string MailerID {
            get {
                return this.mailerIDField;
            }
            set {
                this.mailerIDField = value;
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
        public mailAgreementTypeType MailAgreementType {
            get {
                return this.mailAgreementTypeField;
            }
            set {
                this.mailAgreementTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailAgreementTypeSpecified {
            get {
                return this.mailAgreementTypeFieldSpecified;
            }
            set {
                this.mailAgreementTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
            }
        }
        
        /// <remarks/>
        public yesNo OnePassIndicator {
            get {
                return this.onePassIndicatorField;
            }
            set {
                this.onePassIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnePassIndicatorSpecified {
            get {
                return this.onePassIndicatorFieldSpecified;
            }
            set {
                this.onePassIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public logicalPhysicalContainerIndicatorType LogicalPhysicalContainerIndicator {
            get {
                return this.logicalPhysicalContainerIndicatorField;
            }
            set {
                this.logicalPhysicalContainerIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LogicalPhysicalContainerIndicatorSpecified {
            get {
                return this.logicalPhysicalContainerIndicatorFieldSpecified;
            }
            set {
                this.logicalPhysicalContainerIndicatorFieldSpecified = value;
            }
        }
    }
}
