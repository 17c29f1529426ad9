namespace USPSMailing {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class containerStatusInfoType {
        
        private object[] itemsField;
        
        private ItemsChoiceType16[] itemsElementNameField;

        private yesNo eInductionIndicatorField;

        private bool eInductionIndicatorFieldSpecified;

        private containerKeysInfoType containerKeysInfoField;

        private CSQcontainerInfoDataType[] containerDetailField;
        
        private consolidatorCommunicationInfoType[] consolidatorCommunicationInfoField;
        
        private postageStatementSummaryType[] paymentInfoField;
        
        private pickupApptBlockResponseType[] apptInfoField;
        
        private consigneeFacilityType eDocFacilityField;
        
        private consigneeFacilityType plannedAppointmentFacilityField;
        
        private consigneeFacilityType inductionFacilityField;
        
        private containerPreInductionInfoType preInductionInfoField;
        
        private containerReleaseInfoType[] containerReleaseInfoField;
        
        private inductionCloseoutInfoType[] inductionCloseoutInfoField;
        
        private inductionIssuesType[] inductionIssuesField;
        
        private containerPostInductionInfoType postInductionInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeApptID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContainerManifestID", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", typeof(containerIDType))]
        [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("ShipperApptRequestID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType16[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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
        
        public containerKeysInfoType ContainerKeysInfo {
            get {
                return this.containerKeysInfoField;
            }
            set {
                this.containerKeysInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerDetail")]
        public CSQcontainerInfoDataType[] ContainerDetail {
            get {
                return this.containerDetailField;
            }
            set {
                this.containerDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConsolidatorCommunicationInfo")]
        public consolidatorCommunicationInfoType[] ConsolidatorCommunicationInfo {
            get {
                return this.consolidatorCommunicationInfoField;
            }
            set {
                this.consolidatorCommunicationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public postageStatementSummaryType[] PaymentInfo {
            get {
                return this.paymentInfoField;
            }
            set {
                this.paymentInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApptInfo")]
        public pickupApptBlockResponseType[] ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
        
        public consigneeFacilityType eDocFacility {
            get {
                return this.eDocFacilityField;
            }
            set {
                this.eDocFacilityField = value;
            }
        }
        
        public consigneeFacilityType PlannedAppointmentFacility {
            get {
                return this.plannedAppointmentFacilityField;
            }
            set {
                this.plannedAppointmentFacilityField = value;
            }
        }
        
        public consigneeFacilityType InductionFacility {
            get {
                return this.inductionFacilityField;
            }
            set {
                this.inductionFacilityField = value;
            }
        }
        
        public containerPreInductionInfoType PreInductionInfo {
            get {
                return this.preInductionInfoField;
            }
            set {
                this.preInductionInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerReleaseInfo")]
        public containerReleaseInfoType[] ContainerReleaseInfo {
            get {
                return this.containerReleaseInfoField;
            }
            set {
                this.containerReleaseInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InductionCloseoutInfo")]
        public inductionCloseoutInfoType[] InductionCloseoutInfo {
            get {
                return this.inductionCloseoutInfoField;
            }
            set {
                this.inductionCloseoutInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InductionIssues")]
        public inductionIssuesType[] InductionIssues {
            get {
                return this.inductionIssuesField;
            }
            set {
                this.inductionIssuesField = value;
            }
        }
        
        public containerPostInductionInfoType PostInductionInfo {
            get {
                return this.postInductionInfoField;
            }
            set {
                this.postInductionInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class containerKeysInfoType {
        
        private string iMcbField;
        
        private string iMtbField;
        
        private string containerIDField;
        
        private mailXMLContainerType containerTypeField;
        
        private bool containerTypeFieldSpecified;
        
        private System.DateTime fSNonFSAvailabilityDateField;
        
        private bool fSNonFSAvailabilityDateFieldSpecified;
        
        private yesNo fullServiceIndicatorField;
        
        private bool fullServiceIndicatorFieldSpecified;
        
        public string IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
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
        
        public mailXMLContainerType ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerTypeSpecified {
            get {
                return this.containerTypeFieldSpecified;
            }
            set {
                this.containerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FSNonFSAvailabilityDate {
            get {
                return this.fSNonFSAvailabilityDateField;
            }
            set {
                this.fSNonFSAvailabilityDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FSNonFSAvailabilityDateSpecified {
            get {
                return this.fSNonFSAvailabilityDateFieldSpecified;
            }
            set {
                this.fSNonFSAvailabilityDateFieldSpecified = value;
            }
        }
        
        public yesNo FullServiceIndicator {
            get {
                return this.fullServiceIndicatorField;
            }
            set {
                this.fullServiceIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullServiceIndicatorSpecified {
            get {
                return this.fullServiceIndicatorFieldSpecified;
            }
            set {
                this.fullServiceIndicatorFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class consolidatorCommunicationInfoType {
        
        private string palletIDField;
        
        private string containerBarcodeField;
        
        private string internalIDField;
        
        private string billingNumberField;
        
        private consigneeFacilityType originFacilityInfoField;
        
        private consigneeFacilityType consolidatorFacilityInfoField;
        
        private string palletCountField;
        
        private string facilityTypeField;
        
        private string destinationCityField;
        
        private stateCode destinationStateField;
        
        private bool destinationStateFieldSpecified;
        
        private zipCode destinationZipCodeField;
        
        private string localeKeyField;
        
        private System.DateTime firstpickupDateField;
        
        private bool firstpickupDateFieldSpecified;
        
        private System.DateTime actualWarehouseDateField;
        
        private bool actualWarehouseDateFieldSpecified;
        
        private System.DateTime dueAtConsolidatorDateField;
        
        private bool dueAtConsolidatorDateFieldSpecified;
        
        private System.DateTime recdAtConsolidatorDateField;
        
        private bool recdAtConsolidatorDateFieldSpecified;
        
        private string consolidatedInventoryStatusField;
        
        private string shippedQuantityField;
        
        private yesNo shipmentCompleteField;
        
        private bool shipmentCompleteFieldSpecified;
        
        private System.DateTime consolidatorShipDateField;
        
        private bool consolidatorShipDateFieldSpecified;
        
        private System.DateTime beginDeliveryWindowDateField;
        
        private bool beginDeliveryWindowDateFieldSpecified;
        
        private System.DateTime endDeliveryWindowDateField;
        
        private bool endDeliveryWindowDateFieldSpecified;
        
        private System.DateTime apptDateField;
        
        private bool apptDateFieldSpecified;
        
        private System.DateTime actualDeliveryDateField;
        
        private bool actualDeliveryDateFieldSpecified;
        
        private System.DateTime coPalPoolDateField;
        
        private bool coPalPoolDateFieldSpecified;
        
        private pickupOrDeliveryType deliveryTypeField;
        
        private bool deliveryTypeFieldSpecified;
        
        private string purchaseOrderNumberField;
        
        private string sackTrayCountField;
        
        private string pieceCountField;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private containerStatusType containerStatusField;
        
        private bool containerStatusFieldSpecified;
        
        private System.DateTime lastPickupdateField;
        
        private bool lastPickupdateFieldSpecified;
        
        private uspsPickupType lastPickupTypeField;
        
        private bool lastPickupTypeFieldSpecified;
        
        private zoneICType currentZoneField;
        
        private bool currentZoneFieldSpecified;
        
        private consigneeFacilityType currentLocationField;
        
        private System.DateTime appointmentDateField;
        
        private bool appointmentDateFieldSpecified;
        
        private string appointmentNumberField;
        
        private string customerNameField;
        
        private string invoiceNumberField;
        
        private string billToField;
        
        private string mailPreparerJobIDField;
        
        private string statCommentField;
        
        private string serviceRequestIDField;
        
        private string serviceItemField;
        
        private string referenceNumberField;
        
        private string versionNumberField;
        
        private string methodField;
        
        private System.DateTime outboundShippingDateField;
        
        private bool outboundShippingDateFieldSpecified;
        
        private string middleDayOfTransitField;
        
        private string actualTransitField;
        
        private string holdDaysField;
        
        private apptStatusType deliveryConfirmationField;
        
        private bool deliveryConfirmationFieldSpecified;
        
        private System.DateTime[] scheduledPickupDateStartField;
        
        private System.DateTime[] scheduledPickupDateEndField;
        
        private System.DateTime pS8125ReceivedDateField;
        
        private bool pS8125ReceivedDateFieldSpecified;
        
        private string segmentTapeCodeField;
        
        private string billingVersionNumberField;
        
        private string mailPreparerJobNameField;
        
        private string mailPreparerJobNumberField;
        
        private System.DateTime startInFacilityDateField;
        
        private bool startInFacilityDateFieldSpecified;
        
        private System.DateTime endInFacilityDateField;
        
        private bool endInFacilityDateFieldSpecified;
        
        private string dSMSStatusField;
        
        private string releasedByField;
        
        private System.DateTime releasedDateField;
        
        private bool releasedDateFieldSpecified;
        
        public string PalletID {
            get {
                return this.palletIDField;
            }
            set {
                this.palletIDField = value;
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
        
        public string InternalID {
            get {
                return this.internalIDField;
            }
            set {
                this.internalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string BillingNumber {
            get {
                return this.billingNumberField;
            }
            set {
                this.billingNumberField = value;
            }
        }
        
        public consigneeFacilityType OriginFacilityInfo {
            get {
                return this.originFacilityInfoField;
            }
            set {
                this.originFacilityInfoField = value;
            }
        }
        
        public consigneeFacilityType ConsolidatorFacilityInfo {
            get {
                return this.consolidatorFacilityInfoField;
            }
            set {
                this.consolidatorFacilityInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PalletCount {
            get {
                return this.palletCountField;
            }
            set {
                this.palletCountField = value;
            }
        }
        
        public string FacilityType {
            get {
                return this.facilityTypeField;
            }
            set {
                this.facilityTypeField = value;
            }
        }
        
        public string DestinationCity {
            get {
                return this.destinationCityField;
            }
            set {
                this.destinationCityField = value;
            }
        }
        
        public stateCode DestinationState {
            get {
                return this.destinationStateField;
            }
            set {
                this.destinationStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestinationStateSpecified {
            get {
                return this.destinationStateFieldSpecified;
            }
            set {
                this.destinationStateFieldSpecified = value;
            }
        }
        
        public zipCode DestinationZipCode {
            get {
                return this.destinationZipCodeField;
            }
            set {
                this.destinationZipCodeField = value;
            }
        }
        
        public string LocaleKey {
            get {
                return this.localeKeyField;
            }
            set {
                this.localeKeyField = value;
            }
        }
        
        public System.DateTime FirstpickupDate {
            get {
                return this.firstpickupDateField;
            }
            set {
                this.firstpickupDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstpickupDateSpecified {
            get {
                return this.firstpickupDateFieldSpecified;
            }
            set {
                this.firstpickupDateFieldSpecified = value;
            }
        }
        
        public System.DateTime ActualWarehouseDate {
            get {
                return this.actualWarehouseDateField;
            }
            set {
                this.actualWarehouseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualWarehouseDateSpecified {
            get {
                return this.actualWarehouseDateFieldSpecified;
            }
            set {
                this.actualWarehouseDateFieldSpecified = value;
            }
        }
        
        public System.DateTime DueAtConsolidatorDate {
            get {
                return this.dueAtConsolidatorDateField;
            }
            set {
                this.dueAtConsolidatorDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueAtConsolidatorDateSpecified {
            get {
                return this.dueAtConsolidatorDateFieldSpecified;
            }
            set {
                this.dueAtConsolidatorDateFieldSpecified = value;
            }
        }
        
        public System.DateTime RecdAtConsolidatorDate {
            get {
                return this.recdAtConsolidatorDateField;
            }
            set {
                this.recdAtConsolidatorDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecdAtConsolidatorDateSpecified {
            get {
                return this.recdAtConsolidatorDateFieldSpecified;
            }
            set {
                this.recdAtConsolidatorDateFieldSpecified = value;
            }
        }
        
        public string ConsolidatedInventoryStatus {
            get {
                return this.consolidatedInventoryStatusField;
            }
            set {
                this.consolidatedInventoryStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ShippedQuantity {
            get {
                return this.shippedQuantityField;
            }
            set {
                this.shippedQuantityField = value;
            }
        }
        
        public yesNo ShipmentComplete {
            get {
                return this.shipmentCompleteField;
            }
            set {
                this.shipmentCompleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipmentCompleteSpecified {
            get {
                return this.shipmentCompleteFieldSpecified;
            }
            set {
                this.shipmentCompleteFieldSpecified = value;
            }
        }
        
        public System.DateTime ConsolidatorShipDate {
            get {
                return this.consolidatorShipDateField;
            }
            set {
                this.consolidatorShipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsolidatorShipDateSpecified {
            get {
                return this.consolidatorShipDateFieldSpecified;
            }
            set {
                this.consolidatorShipDateFieldSpecified = value;
            }
        }
        
        public System.DateTime BeginDeliveryWindowDate {
            get {
                return this.beginDeliveryWindowDateField;
            }
            set {
                this.beginDeliveryWindowDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDeliveryWindowDateSpecified {
            get {
                return this.beginDeliveryWindowDateFieldSpecified;
            }
            set {
                this.beginDeliveryWindowDateFieldSpecified = value;
            }
        }
        
        public System.DateTime EndDeliveryWindowDate {
            get {
                return this.endDeliveryWindowDateField;
            }
            set {
                this.endDeliveryWindowDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDeliveryWindowDateSpecified {
            get {
                return this.endDeliveryWindowDateFieldSpecified;
            }
            set {
                this.endDeliveryWindowDateFieldSpecified = value;
            }
        }
        
        public System.DateTime ApptDate {
            get {
                return this.apptDateField;
            }
            set {
                this.apptDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptDateSpecified {
            get {
                return this.apptDateFieldSpecified;
            }
            set {
                this.apptDateFieldSpecified = value;
            }
        }
        
        public System.DateTime ActualDeliveryDate {
            get {
                return this.actualDeliveryDateField;
            }
            set {
                this.actualDeliveryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualDeliveryDateSpecified {
            get {
                return this.actualDeliveryDateFieldSpecified;
            }
            set {
                this.actualDeliveryDateFieldSpecified = value;
            }
        }
        
        public System.DateTime CoPalPoolDate {
            get {
                return this.coPalPoolDateField;
            }
            set {
                this.coPalPoolDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoPalPoolDateSpecified {
            get {
                return this.coPalPoolDateFieldSpecified;
            }
            set {
                this.coPalPoolDateFieldSpecified = value;
            }
        }
        
        public pickupOrDeliveryType DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTypeSpecified {
            get {
                return this.deliveryTypeFieldSpecified;
            }
            set {
                this.deliveryTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PurchaseOrderNumber {
            get {
                return this.purchaseOrderNumberField;
            }
            set {
                this.purchaseOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SackTrayCount {
            get {
                return this.sackTrayCountField;
            }
            set {
                this.sackTrayCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PieceCount {
            get {
                return this.pieceCountField;
            }
            set {
                this.pieceCountField = value;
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
        
        public containerStatusType ContainerStatus {
            get {
                return this.containerStatusField;
            }
            set {
                this.containerStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerStatusSpecified {
            get {
                return this.containerStatusFieldSpecified;
            }
            set {
                this.containerStatusFieldSpecified = value;
            }
        }
        
        public System.DateTime LastPickupdate {
            get {
                return this.lastPickupdateField;
            }
            set {
                this.lastPickupdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPickupdateSpecified {
            get {
                return this.lastPickupdateFieldSpecified;
            }
            set {
                this.lastPickupdateFieldSpecified = value;
            }
        }
        
        public uspsPickupType LastPickupType {
            get {
                return this.lastPickupTypeField;
            }
            set {
                this.lastPickupTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPickupTypeSpecified {
            get {
                return this.lastPickupTypeFieldSpecified;
            }
            set {
                this.lastPickupTypeFieldSpecified = value;
            }
        }
        
        public zoneICType CurrentZone {
            get {
                return this.currentZoneField;
            }
            set {
                this.currentZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentZoneSpecified {
            get {
                return this.currentZoneFieldSpecified;
            }
            set {
                this.currentZoneFieldSpecified = value;
            }
        }
        
        public consigneeFacilityType CurrentLocation {
            get {
                return this.currentLocationField;
            }
            set {
                this.currentLocationField = value;
            }
        }
        
        public System.DateTime AppointmentDate {
            get {
                return this.appointmentDateField;
            }
            set {
                this.appointmentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppointmentDateSpecified {
            get {
                return this.appointmentDateFieldSpecified;
            }
            set {
                this.appointmentDateFieldSpecified = value;
            }
        }
        
        public string AppointmentNumber {
            get {
                return this.appointmentNumberField;
            }
            set {
                this.appointmentNumberField = value;
            }
        }
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public string BillTo {
            get {
                return this.billToField;
            }
            set {
                this.billToField = value;
            }
        }
        
        public string MailPreparerJobID {
            get {
                return this.mailPreparerJobIDField;
            }
            set {
                this.mailPreparerJobIDField = value;
            }
        }
        
        public string StatComment {
            get {
                return this.statCommentField;
            }
            set {
                this.statCommentField = value;
            }
        }
        
        public string ServiceRequestID {
            get {
                return this.serviceRequestIDField;
            }
            set {
                this.serviceRequestIDField = value;
            }
        }
        
        public string ServiceItem {
            get {
                return this.serviceItemField;
            }
            set {
                this.serviceItemField = value;
            }
        }
        
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        public string VersionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public System.DateTime OutboundShippingDate {
            get {
                return this.outboundShippingDateField;
            }
            set {
                this.outboundShippingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutboundShippingDateSpecified {
            get {
                return this.outboundShippingDateFieldSpecified;
            }
            set {
                this.outboundShippingDateFieldSpecified = value;
            }
        }
        
        public string MiddleDayOfTransit {
            get {
                return this.middleDayOfTransitField;
            }
            set {
                this.middleDayOfTransitField = value;
            }
        }
        
        public string ActualTransit {
            get {
                return this.actualTransitField;
            }
            set {
                this.actualTransitField = value;
            }
        }
        
        public string HoldDays {
            get {
                return this.holdDaysField;
            }
            set {
                this.holdDaysField = value;
            }
        }
        
        public apptStatusType DeliveryConfirmation {
            get {
                return this.deliveryConfirmationField;
            }
            set {
                this.deliveryConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryConfirmationSpecified {
            get {
                return this.deliveryConfirmationFieldSpecified;
            }
            set {
                this.deliveryConfirmationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScheduledPickupDateStart")]
        public System.DateTime[] ScheduledPickupDateStart {
            get {
                return this.scheduledPickupDateStartField;
            }
            set {
                this.scheduledPickupDateStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ScheduledPickupDateEnd")]
        public System.DateTime[] ScheduledPickupDateEnd {
            get {
                return this.scheduledPickupDateEndField;
            }
            set {
                this.scheduledPickupDateEndField = value;
            }
        }
        
        public System.DateTime PS8125ReceivedDate {
            get {
                return this.pS8125ReceivedDateField;
            }
            set {
                this.pS8125ReceivedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PS8125ReceivedDateSpecified {
            get {
                return this.pS8125ReceivedDateFieldSpecified;
            }
            set {
                this.pS8125ReceivedDateFieldSpecified = value;
            }
        }
        
        public string SegmentTapeCode {
            get {
                return this.segmentTapeCodeField;
            }
            set {
                this.segmentTapeCodeField = value;
            }
        }
        
        public string BillingVersionNumber {
            get {
                return this.billingVersionNumberField;
            }
            set {
                this.billingVersionNumberField = value;
            }
        }
        
        public string MailPreparerJobName {
            get {
                return this.mailPreparerJobNameField;
            }
            set {
                this.mailPreparerJobNameField = value;
            }
        }
        
        public string MailPreparerJobNumber {
            get {
                return this.mailPreparerJobNumberField;
            }
            set {
                this.mailPreparerJobNumberField = value;
            }
        }
        
        public System.DateTime StartInFacilityDate {
            get {
                return this.startInFacilityDateField;
            }
            set {
                this.startInFacilityDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartInFacilityDateSpecified {
            get {
                return this.startInFacilityDateFieldSpecified;
            }
            set {
                this.startInFacilityDateFieldSpecified = value;
            }
        }
        
        public System.DateTime EndInFacilityDate {
            get {
                return this.endInFacilityDateField;
            }
            set {
                this.endInFacilityDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndInFacilityDateSpecified {
            get {
                return this.endInFacilityDateFieldSpecified;
            }
            set {
                this.endInFacilityDateFieldSpecified = value;
            }
        }
        
        public string DSMSStatus {
            get {
                return this.dSMSStatusField;
            }
            set {
                this.dSMSStatusField = value;
            }
        }
        
        public string ReleasedBy {
            get {
                return this.releasedByField;
            }
            set {
                this.releasedByField = value;
            }
        }
        
        public System.DateTime ReleasedDate {
            get {
                return this.releasedDateField;
            }
            set {
                this.releasedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReleasedDateSpecified {
            get {
                return this.releasedDateFieldSpecified;
            }
            set {
                this.releasedDateFieldSpecified = value;
            }
        }
    }
}
