namespace USPSMailing {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class manifestMailPieceType {
        private mailClassType classofMailField;
        
        private string destinationZipPlusFourField;
        
        private zipCode destinationZipCodeField;
        
        private string detailRecordIDField;
        
        private mailPieceIDType pieceIDField;
        
        private string itemDescriptionField;
        
        private object destinationFacilityTypeField;
        
        private string carrierRouteField;
        
        private string logisticsManagerMIDField;
        
        private string mailOwnerMailerID9Field;
        
        private string mailOwnerCRIDField;
        
        private string mailPreparerMailerID9Field;
        
        private string mailerOrCustomersInternalReferenceNumberField;
        
        private string consigneeApptIDField;
        
        private System.DateTime scheduledInductionDateField;
        
        private bool scheduledInductionDateFieldSpecified;
        
        private System.DateTime scheduledInductionTimeField;
        
        private bool scheduledInductionTimeFieldSpecified;
        
        private string serviceTypeCodeField;
        
        private string iMpbField;
        
        private string pieceOrPackageIMBarcodeField;
        
        private string iMcbField;
        
        private double unitValueField;
        
        private weekendHolidayIndexType weekendHolidayDeliveryField;
        
        private manifestExtraServiceCode[] specialServiceField;
        
        private string clientMIDField;
        
        private string fASTReservationNumberField;
        
        private System.DateTime fASTScheduledInductionDateField;
        
        private System.DateTime fASTScheduledInductionTimeField;
        
        private string customerReferenceIDField;
        
        private string destinationCountryCodeField;
        
        private string barCodeConstructCodeField;
        
        private string customerAgreementNumberField;
        
        private string nameOfAddresseeField;
        
        private string miscellaneousAddressInformationField;
        
        private string additionalAddressInformationField;
        
        private string deliveryAddressField;
        
        private string cityField;
        
        private stateCode stateField;
        
        private bool stateFieldSpecified;
        
        private string postalCodeField;
        
        private string internationalProvinceField;
        
        private string countryTypeField;
        
        private string containerType1Field;
        
        private string containerID1Field;
        
        private string containerType2Field;
        
        private string containerID2Field;
        
        private string containerType3Field;
        
        private string containerID3Field;
        
        private customsType[] customsField;
        
        private string priceGroupField;
        
        private rateType rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private string bagNumberField;
        
        private string subAreaWithinCountryField;
        
        public mailClassType ClassofMail {
            get {
                return this.classofMailField;
            }
            set {
                this.classofMailField = value;
            }
        }
        
        public string DestinationZipPlusFour {
            get {
                return this.destinationZipPlusFourField;
            }
            set {
                this.destinationZipPlusFourField = value;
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
        
        public string DetailRecordID {
            get {
                return this.detailRecordIDField;
            }
            set {
                this.detailRecordIDField = value;
            }
        }
        
        public mailPieceIDType PieceID {
            get {
                return this.pieceIDField;
            }
            set {
                this.pieceIDField = value;
            }
        }
        
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        public object DestinationFacilityType {
            get {
                return this.destinationFacilityTypeField;
            }
            set {
                this.destinationFacilityTypeField = value;
            }
        }
        
        public string CarrierRoute {
            get {
                return this.carrierRouteField;
            }
            set {
                this.carrierRouteField = value;
            }
        }
        
        public string LogisticsManagerMID {
            get {
                return this.logisticsManagerMIDField;
            }
            set {
                this.logisticsManagerMIDField = value;
            }
        }
        
        public string MailOwnerMailerID9 {
            get {
                return this.mailOwnerMailerID9Field;
            }
            set {
                this.mailOwnerMailerID9Field = value;
            }
        }
        
        public string MailOwnerCRID {
            get {
                return this.mailOwnerCRIDField;
            }
            set {
                this.mailOwnerCRIDField = value;
            }
        }
        
        public string MailPreparerMailerID9 {
            get {
                return this.mailPreparerMailerID9Field;
            }
            set {
                this.mailPreparerMailerID9Field = value;
            }
        }
        
        public string MailerOrCustomersInternalReferenceNumber {
            get {
                return this.mailerOrCustomersInternalReferenceNumberField;
            }
            set {
                this.mailerOrCustomersInternalReferenceNumberField = value;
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
        public System.DateTime ScheduledInductionDate {
            get {
                return this.scheduledInductionDateField;
            }
            set {
                this.scheduledInductionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInductionDateSpecified {
            get {
                return this.scheduledInductionDateFieldSpecified;
            }
            set {
                this.scheduledInductionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime ScheduledInductionTime {
            get {
                return this.scheduledInductionTimeField;
            }
            set {
                this.scheduledInductionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInductionTimeSpecified {
            get {
                return this.scheduledInductionTimeFieldSpecified;
            }
            set {
                this.scheduledInductionTimeFieldSpecified = value;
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
        
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        public string PieceOrPackageIMBarcode {
            get {
                return this.pieceOrPackageIMBarcodeField;
            }
            set {
                this.pieceOrPackageIMBarcodeField = value;
            }
        }
        
        public string IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        public double UnitValue {
            get {
                return this.unitValueField;
            }
            set {
                this.unitValueField = value;
            }
        }
        
        public weekendHolidayIndexType WeekendHolidayDelivery {
            get {
                return this.weekendHolidayDeliveryField;
            }
            set {
                this.weekendHolidayDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialService")]
        public manifestExtraServiceCode[] SpecialService {
            get {
                return this.specialServiceField;
            }
            set {
                this.specialServiceField = value;
            }
        }
        
        public string ClientMID {
            get {
                return this.clientMIDField;
            }
            set {
                this.clientMIDField = value;
            }
        }
        
        public string FASTReservationNumber {
            get {
                return this.fASTReservationNumberField;
            }
            set {
                this.fASTReservationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FASTScheduledInductionDate {
            get {
                return this.fASTScheduledInductionDateField;
            }
            set {
                this.fASTScheduledInductionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime FASTScheduledInductionTime {
            get {
                return this.fASTScheduledInductionTimeField;
            }
            set {
                this.fASTScheduledInductionTimeField = value;
            }
        }
        
        public string CustomerReferenceID {
            get {
                return this.customerReferenceIDField;
            }
            set {
                this.customerReferenceIDField = value;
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
        
        public string CustomerAgreementNumber {
            get {
                return this.customerAgreementNumberField;
            }
            set {
                this.customerAgreementNumberField = value;
            }
        }
        
        public string NameOfAddressee {
            get {
                return this.nameOfAddresseeField;
            }
            set {
                this.nameOfAddresseeField = value;
            }
        }
        
        public string MiscellaneousAddressInformation {
            get {
                return this.miscellaneousAddressInformationField;
            }
            set {
                this.miscellaneousAddressInformationField = value;
            }
        }
        
        public string AdditionalAddressInformation {
            get {
                return this.additionalAddressInformationField;
            }
            set {
                this.additionalAddressInformationField = value;
            }
        }
        
        public string DeliveryAddress {
            get {
                return this.deliveryAddressField;
            }
            set {
                this.deliveryAddressField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public stateCode State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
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
        
        public string ContainerType1 {
            get {
                return this.containerType1Field;
            }
            set {
                this.containerType1Field = value;
            }
        }
        
        public string ContainerID1 {
            get {
                return this.containerID1Field;
            }
            set {
                this.containerID1Field = value;
            }
        }
        
        public string ContainerType2 {
            get {
                return this.containerType2Field;
            }
            set {
                this.containerType2Field = value;
            }
        }
        
        public string ContainerID2 {
            get {
                return this.containerID2Field;
            }
            set {
                this.containerID2Field = value;
            }
        }
        
        public string ContainerType3 {
            get {
                return this.containerType3Field;
            }
            set {
                this.containerType3Field = value;
            }
        }
        
        public string ContainerID3 {
            get {
                return this.containerID3Field;
            }
            set {
                this.containerID3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Customs")]
        public customsType[] Customs {
            get {
                return this.customsField;
            }
            set {
                this.customsField = value;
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
