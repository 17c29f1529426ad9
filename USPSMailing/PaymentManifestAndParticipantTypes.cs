using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;

namespace USPSMailing
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class paymentInformationType
    {

        private string paymentAccountNumberField;

        private postagePaymentMethodType paymentMethodField;

        private bool paymentMethodFieldSpecified;

        private string cSSCProductIDField;

        private string cSSCNumberField;

        private processingCategoryType processingCategoryField;

        private bool processingCategoryFieldSpecified;

        private string rateIndicarorField;

        private double heightField;

        private bool heightFieldSpecified;

        private double widthField;

        private bool widthFieldSpecified;

        private double lengthField;

        private bool lengthFieldSpecified;

        private double extraServiceFeeFifthServiceField;

        private double extraServiceFeeFourthServiceField;

        private double extraServiceFeeThirdServiceField;

        private double extraServiceFeeSecondServiceField;

        private double extraServiceFeeFirstServiceField;

        private string extraServiceCodeFifthServiceField;

        private string extraServiceCodeFourthServiceField;

        private string extraServiceCodeThirdServiceField;

        private string extraServiceCodeSecondServiceField;

        private string extraServiceCodeFirstServiceField;

        private double valueOfArticleField;

        private double cODAmountDueSenderField;

        private decimal handlingChargeField;

        private surchargeType surchargeTypeField;

        private double surchargeAmountField;

        private bool surchargeAmountFieldSpecified;

        private manifestRateLevelIndicatorType nonIncidentalEnclosureRateIndicatorField;

        private bool nonIncidentalEnclosureRateIndicatorFieldSpecified;

        private manifestMailClassType nonIncidentalEnclosureClassField;

        private bool nonIncidentalEnclosureClassFieldSpecified;

        private double nonIncidentalEnclosurePostageField;

        private bool nonIncidentalEnclosurePostageFieldSpecified;

        private double nonIncidentalEnclosureWeightField;

        private bool nonIncidentalEnclosureWeightFieldSpecified;

        private processingCategoryType nonIncidentalEnclosureProcessingCategoryField;

        private bool nonIncidentalEnclosureProcessingCategoryFieldSpecified;

        private yesNo pOBoxIndicatorField;

        private yesNo signatureWaiverField;

        private bool signatureWaiverFieldSpecified;

        private string postalRoutingBarcodeField;

        private string openDistributeContentsIndicatorField;

        private string deliveryOptionIndicatorField;

        private string destinationDeliveryPointField;

        private double discountAmountField;

        private bool discountAmountFieldSpecified;

        private string discountTypeField;

        private weightUnitType dimensionalWeightField;

        private bool dimensionalWeightFieldSpecified;

        private zoneICType zoneField;

        private bool zoneFieldSpecified;

        private manifestRateLevelIndicatorType destinationRateIndField;

        private bool destinationRateIndFieldSpecified;

        private double pieceWeightField;

        private bool pieceWeightFieldSpecified;

        private weightUnitType weightUnitField;

        private bool weightUnitFieldSpecified;

        private string postageTypeField;

        private double postageField;

        private bool postageFieldSpecified;

        private string chargebackCodeField;

        private string meterSerialNumberField;

        private string postOfficeOfAccountZipCodeField;

        /// <remarks/>
        public string PaymentAccountNumber
        {
            get
            {
                return this.paymentAccountNumberField;
            }
            set
            {
                this.paymentAccountNumberField = value;
            }
        }

        /// <remarks/>
        public postagePaymentMethodType PaymentMethod
        {
            get
            {
                return this.paymentMethodField;
            }
            set
            {
                this.paymentMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentMethodSpecified
        {
            get
            {
                return this.paymentMethodFieldSpecified;
            }
            set
            {
                this.paymentMethodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CSSCProductID
        {
            get
            {
                return this.cSSCProductIDField;
            }
            set
            {
                this.cSSCProductIDField = value;
            }
        }

        /// <remarks/>
        public string CSSCNumber
        {
            get
            {
                return this.cSSCNumberField;
            }
            set
            {
                this.cSSCNumberField = value;
            }
        }

        /// <remarks/>
        public processingCategoryType ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingCategorySpecified
        {
            get
            {
                return this.processingCategoryFieldSpecified;
            }
            set
            {
                this.processingCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string RateIndicaror
        {
            get
            {
                return this.rateIndicarorField;
            }
            set
            {
                this.rateIndicarorField = value;
            }
        }

        /// <remarks/>
        public double Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified
        {
            get
            {
                return this.heightFieldSpecified;
            }
            set
            {
                this.heightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified
        {
            get
            {
                return this.widthFieldSpecified;
            }
            set
            {
                this.widthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified
        {
            get
            {
                return this.lengthFieldSpecified;
            }
            set
            {
                this.lengthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double ExtraServiceFeeFifthService
        {
            get
            {
                return this.extraServiceFeeFifthServiceField;
            }
            set
            {
                this.extraServiceFeeFifthServiceField = value;
            }
        }

        /// <remarks/>
        public double ExtraServiceFeeFourthService
        {
            get
            {
                return this.extraServiceFeeFourthServiceField;
            }
            set
            {
                this.extraServiceFeeFourthServiceField = value;
            }
        }

        /// <remarks/>
        public double ExtraServiceFeeThirdService
        {
            get
            {
                return this.extraServiceFeeThirdServiceField;
            }
            set
            {
                this.extraServiceFeeThirdServiceField = value;
            }
        }

        /// <remarks/>
        public double ExtraServiceFeeSecondService
        {
            get
            {
                return this.extraServiceFeeSecondServiceField;
            }
            set
            {
                this.extraServiceFeeSecondServiceField = value;
            }
        }

        /// <remarks/>
        public double ExtraServiceFeeFirstService
        {
            get
            {
                return this.extraServiceFeeFirstServiceField;
            }
            set
            {
                this.extraServiceFeeFirstServiceField = value;
            }
        }

        /// <remarks/>
        public string ExtraServiceCodeFifthService
        {
            get
            {
                return this.extraServiceCodeFifthServiceField;
            }
            set
            {
                this.extraServiceCodeFifthServiceField = value;
            }
        }

        /// <remarks/>
        public string ExtraServiceCodeFourthService
        {
            get
            {
                return this.extraServiceCodeFourthServiceField;
            }
            set
            {
                this.extraServiceCodeFourthServiceField = value;
            }
        }

        /// <remarks/>
        public string ExtraServiceCodeThirdService
        {
            get
            {
                return this.extraServiceCodeThirdServiceField;
            }
            set
            {
                this.extraServiceCodeThirdServiceField = value;
            }
        }

        /// <remarks/>
        public string ExtraServiceCodeSecondService
        {
            get
            {
                return this.extraServiceCodeSecondServiceField;
            }
            set
            {
                this.extraServiceCodeSecondServiceField = value;
            }
        }

        /// <remarks/>
        public string ExtraServiceCodeFirstService
        {
            get
            {
                return this.extraServiceCodeFirstServiceField;
            }
            set
            {
                this.extraServiceCodeFirstServiceField = value;
            }
        }

        /// <remarks/>
        public double ValueOfArticle
        {
            get
            {
                return this.valueOfArticleField;
            }
            set
            {
                this.valueOfArticleField = value;
            }
        }

        /// <remarks/>
        public double CODAmountDueSender
        {
            get
            {
                return this.cODAmountDueSenderField;
            }
            set
            {
                this.cODAmountDueSenderField = value;
            }
        }

        /// <remarks/>
        public decimal HandlingCharge
        {
            get
            {
                return this.handlingChargeField;
            }
            set
            {
                this.handlingChargeField = value;
            }
        }

        /// <remarks/>
        public surchargeType SurchargeType
        {
            get
            {
                return this.surchargeTypeField;
            }
            set
            {
                this.surchargeTypeField = value;
            }
        }

        /// <remarks/>
        public double SurchargeAmount
        {
            get
            {
                return this.surchargeAmountField;
            }
            set
            {
                this.surchargeAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurchargeAmountSpecified
        {
            get
            {
                return this.surchargeAmountFieldSpecified;
            }
            set
            {
                this.surchargeAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public manifestRateLevelIndicatorType NonIncidentalEnclosureRateIndicator
        {
            get
            {
                return this.nonIncidentalEnclosureRateIndicatorField;
            }
            set
            {
                this.nonIncidentalEnclosureRateIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonIncidentalEnclosureRateIndicatorSpecified
        {
            get
            {
                return this.nonIncidentalEnclosureRateIndicatorFieldSpecified;
            }
            set
            {
                this.nonIncidentalEnclosureRateIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public manifestMailClassType NonIncidentalEnclosureClass
        {
            get
            {
                return this.nonIncidentalEnclosureClassField;
            }
            set
            {
                this.nonIncidentalEnclosureClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonIncidentalEnclosureClassSpecified
        {
            get
            {
                return this.nonIncidentalEnclosureClassFieldSpecified;
            }
            set
            {
                this.nonIncidentalEnclosureClassFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double NonIncidentalEnclosurePostage
        {
            get
            {
                return this.nonIncidentalEnclosurePostageField;
            }
            set
            {
                this.nonIncidentalEnclosurePostageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonIncidentalEnclosurePostageSpecified
        {
            get
            {
                return this.nonIncidentalEnclosurePostageFieldSpecified;
            }
            set
            {
                this.nonIncidentalEnclosurePostageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double NonIncidentalEnclosureWeight
        {
            get
            {
                return this.nonIncidentalEnclosureWeightField;
            }
            set
            {
                this.nonIncidentalEnclosureWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonIncidentalEnclosureWeightSpecified
        {
            get
            {
                return this.nonIncidentalEnclosureWeightFieldSpecified;
            }
            set
            {
                this.nonIncidentalEnclosureWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public processingCategoryType NonIncidentalEnclosureProcessingCategory
        {
            get
            {
                return this.nonIncidentalEnclosureProcessingCategoryField;
            }
            set
            {
                this.nonIncidentalEnclosureProcessingCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonIncidentalEnclosureProcessingCategorySpecified
        {
            get
            {
                return this.nonIncidentalEnclosureProcessingCategoryFieldSpecified;
            }
            set
            {
                this.nonIncidentalEnclosureProcessingCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public yesNo POBoxIndicator
        {
            get
            {
                return this.pOBoxIndicatorField;
            }
            set
            {
                this.pOBoxIndicatorField = value;
            }
        }

        /// <remarks/>
        public yesNo SignatureWaiver
        {
            get
            {
                return this.signatureWaiverField;
            }
            set
            {
                this.signatureWaiverField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignatureWaiverSpecified
        {
            get
            {
                return this.signatureWaiverFieldSpecified;
            }
            set
            {
                this.signatureWaiverFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string PostalRoutingBarcode
        {
            get
            {
                return this.postalRoutingBarcodeField;
            }
            set
            {
                this.postalRoutingBarcodeField = value;
            }
        }

        /// <remarks/>
        public string OpenDistributeContentsIndicator
        {
            get
            {
                return this.openDistributeContentsIndicatorField;
            }
            set
            {
                this.openDistributeContentsIndicatorField = value;
            }
        }

        /// <remarks/>
        public string DeliveryOptionIndicator
        {
            get
            {
                return this.deliveryOptionIndicatorField;
            }
            set
            {
                this.deliveryOptionIndicatorField = value;
            }
        }

        /// <remarks/>
        public string DestinationDeliveryPoint
        {
            get
            {
                return this.destinationDeliveryPointField;
            }
            set
            {
                this.destinationDeliveryPointField = value;
            }
        }

        /// <remarks/>
        public double DiscountAmount
        {
            get
            {
                return this.discountAmountField;
            }
            set
            {
                this.discountAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountAmountSpecified
        {
            get
            {
                return this.discountAmountFieldSpecified;
            }
            set
            {
                this.discountAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string DiscountType
        {
            get
            {
                return this.discountTypeField;
            }
            set
            {
                this.discountTypeField = value;
            }
        }

        /// <remarks/>
        public weightUnitType DimensionalWeight
        {
            get
            {
                return this.dimensionalWeightField;
            }
            set
            {
                this.dimensionalWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DimensionalWeightSpecified
        {
            get
            {
                return this.dimensionalWeightFieldSpecified;
            }
            set
            {
                this.dimensionalWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public zoneICType Zone
        {
            get
            {
                return this.zoneField;
            }
            set
            {
                this.zoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZoneSpecified
        {
            get
            {
                return this.zoneFieldSpecified;
            }
            set
            {
                this.zoneFieldSpecified = value;
            }
        }

        /// <remarks/>
        public manifestRateLevelIndicatorType DestinationRateInd
        {
            get
            {
                return this.destinationRateIndField;
            }
            set
            {
                this.destinationRateIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestinationRateIndSpecified
        {
            get
            {
                return this.destinationRateIndFieldSpecified;
            }
            set
            {
                this.destinationRateIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PieceWeight
        {
            get
            {
                return this.pieceWeightField;
            }
            set
            {
                this.pieceWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceWeightSpecified
        {
            get
            {
                return this.pieceWeightFieldSpecified;
            }
            set
            {
                this.pieceWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public weightUnitType WeightUnit
        {
            get
            {
                return this.weightUnitField;
            }
            set
            {
                this.weightUnitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightUnitSpecified
        {
            get
            {
                return this.weightUnitFieldSpecified;
            }
            set
            {
                this.weightUnitFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string PostageType
        {
            get
            {
                return this.postageTypeField;
            }
            set
            {
                this.postageTypeField = value;
            }
        }

        /// <remarks/>
        public double Postage
        {
            get
            {
                return this.postageField;
            }
            set
            {
                this.postageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageSpecified
        {
            get
            {
                return this.postageFieldSpecified;
            }
            set
            {
                this.postageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ChargebackCode
        {
            get
            {
                return this.chargebackCodeField;
            }
            set
            {
                this.chargebackCodeField = value;
            }
        }

        /// <remarks/>
        public string MeterSerialNumber
        {
            get
            {
                return this.meterSerialNumberField;
            }
            set
            {
                this.meterSerialNumberField = value;
            }
        }

        /// <remarks/>
        public string PostOfficeOfAccountZipCode
        {
            get
            {
                return this.postOfficeOfAccountZipCodeField;
            }
            set
            {
                this.postOfficeOfAccountZipCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class manifestTrackingInformationType
    {

        private string detailRecordIDField;

        private string iMpbField;

        private mailClassType mailClassField;

        private string serviceTypeCodeField;

        private string barCodeConstructCodeField;

        private zipCode destinationZipCodeField;

        private string destinationZipPlusFourField;

        private string destinationFacilityTypeField;

        private string destinationCountryCodeField;

        private string postalCodeField;

        private string carrierRouteField;

        private MIDType logisticsManagerMIDField;

        private MIDType mailOwnerMIDField;

        private string containerID1Field;

        private string containerType1Field;

        private string containerType2Field;

        private string containerID2Field;

        private string containerType3Field;

        private string containerID3Field;

        private string mailOwnerCRIDField;

        private string customerReferenceIDField;

        private string fASTReservationNumberField;

        private System.DateTime fASTScheduledInductionDateField;

        private System.DateTime fASTScheduledInductionTimeField;

        /// <remarks/>
        public string DetailRecordID
        {
            get
            {
                return this.detailRecordIDField;
            }
            set
            {
                this.detailRecordIDField = value;
            }
        }

        /// <remarks/>
        public string IMpb
        {
            get
            {
                return this.iMpbField;
            }
            set
            {
                this.iMpbField = value;
            }
        }

        /// <remarks/>
        public mailClassType MailClass
        {
            get
            {
                return this.mailClassField;
            }
            set
            {
                this.mailClassField = value;
            }
        }

        /// <remarks/>
        public string ServiceTypeCode
        {
            get
            {
                return this.serviceTypeCodeField;
            }
            set
            {
                this.serviceTypeCodeField = value;
            }
        }

        /// <remarks/>
        public string BarCodeConstructCode
        {
            get
            {
                return this.barCodeConstructCodeField;
            }
            set
            {
                this.barCodeConstructCodeField = value;
            }
        }

        /// <remarks/>
        public zipCode DestinationZipCode
        {
            get
            {
                return this.destinationZipCodeField;
            }
            set
            {
                this.destinationZipCodeField = value;
            }
        }

        /// <remarks/>
        public string DestinationZipPlusFour
        {
            get
            {
                return this.destinationZipPlusFourField;
            }
            set
            {
                this.destinationZipPlusFourField = value;
            }
        }

        /// <remarks/>
        public string DestinationFacilityType
        {
            get
            {
                return this.destinationFacilityTypeField;
            }
            set
            {
                this.destinationFacilityTypeField = value;
            }
        }

        /// <remarks/>
        public string DestinationCountryCode
        {
            get
            {
                return this.destinationCountryCodeField;
            }
            set
            {
                this.destinationCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        /// <remarks/>
        public string CarrierRoute
        {
            get
            {
                return this.carrierRouteField;
            }
            set
            {
                this.carrierRouteField = value;
            }
        }

        /// <remarks/>
        public MIDType LogisticsManagerMID
        {
            get
            {
                return this.logisticsManagerMIDField;
            }
            set
            {
                this.logisticsManagerMIDField = value;
            }
        }

        /// <remarks/>
        public MIDType MailOwnerMID
        {
            get
            {
                return this.mailOwnerMIDField;
            }
            set
            {
                this.mailOwnerMIDField = value;
            }
        }

        /// <remarks/>
        public string ContainerID1
        {
            get
            {
                return this.containerID1Field;
            }
            set
            {
                this.containerID1Field = value;
            }
        }

        /// <remarks/>
        public string ContainerType1
        {
            get
            {
                return this.containerType1Field;
            }
            set
            {
                this.containerType1Field = value;
            }
        }

        /// <remarks/>
        public string ContainerType2
        {
            get
            {
                return this.containerType2Field;
            }
            set
            {
                this.containerType2Field = value;
            }
        }

        /// <remarks/>
        public string ContainerID2
        {
            get
            {
                return this.containerID2Field;
            }
            set
            {
                this.containerID2Field = value;
            }
        }

        /// <remarks/>
        public string ContainerType3
        {
            get
            {
                return this.containerType3Field;
            }
            set
            {
                this.containerType3Field = value;
            }
        }

        /// <remarks/>
        public string ContainerID3
        {
            get
            {
                return this.containerID3Field;
            }
            set
            {
                this.containerID3Field = value;
            }
        }

        /// <remarks/>
        public string MailOwnerCRID
        {
            get
            {
                return this.mailOwnerCRIDField;
            }
            set
            {
                this.mailOwnerCRIDField = value;
            }
        }

        /// <remarks/>
        public string CustomerReferenceID
        {
            get
            {
                return this.customerReferenceIDField;
            }
            set
            {
                this.customerReferenceIDField = value;
            }
        }

        /// <remarks/>
        public string FASTReservationNumber
        {
            get
            {
                return this.fASTReservationNumberField;
            }
            set
            {
                this.fASTReservationNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime FASTScheduledInductionDate
        {
            get
            {
                return this.fASTScheduledInductionDateField;
            }
            set
            {
                this.fASTScheduledInductionDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime FASTScheduledInductionTime
        {
            get
            {
                return this.fASTScheduledInductionTimeField;
            }
            set
            {
                this.fASTScheduledInductionTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class manifestMailType
    {

        private string headerRecordIDField;

        private string manifestIDNumberField;

        private electronicFileType electronicFileTypeField;

        private string uSPSElectronicFileVersionNumberField;

        private string electronicFileNumberField;

        private System.DateTime dateOfMailingField;

        private System.DateTime timeOfMailingField;

        private entryFacilityType entryFacilityTypeField;

        private string entryFacilityZipCodeField;

        private string entryFacilityZipPlusFourField;

        private string directEntryOriginCountryCodeField;

        private string shipmentFeeCodeField;

        private string extraFeeForShipmentField;

        private string fileRecordCountField;

        private string softwareVendorProductVersionField;

        private string softwareVendorCodeField;

        private string transactionIDField;

        private manifestTrackingInformationType[] trackingInformationField;

        private paymentInformationType[] paymentInformationField;

        private specialProductInformationType[] specialProductInformationField;

        /// <remarks/>
        public string HeaderRecordID
        {
            get
            {
                return this.headerRecordIDField;
            }
            set
            {
                this.headerRecordIDField = value;
            }
        }

        /// <remarks/>
        public string ManifestIDNumber
        {
            get
            {
                return this.manifestIDNumberField;
            }
            set
            {
                this.manifestIDNumberField = value;
            }
        }

        /// <remarks/>
        public electronicFileType ElectronicFileType
        {
            get
            {
                return this.electronicFileTypeField;
            }
            set
            {
                this.electronicFileTypeField = value;
            }
        }

        /// <remarks/>
        public string USPSElectronicFileVersionNumber
        {
            get
            {
                return this.uSPSElectronicFileVersionNumberField;
            }
            set
            {
                this.uSPSElectronicFileVersionNumberField = value;
            }
        }

        /// <remarks/>
        public string ElectronicFileNumber
        {
            get
            {
                return this.electronicFileNumberField;
            }
            set
            {
                this.electronicFileNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfMailing
        {
            get
            {
                return this.dateOfMailingField;
            }
            set
            {
                this.dateOfMailingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime TimeOfMailing
        {
            get
            {
                return this.timeOfMailingField;
            }
            set
            {
                this.timeOfMailingField = value;
            }
        }

        /// <remarks/>
        public entryFacilityType EntryFacilityType
        {
            get
            {
                return this.entryFacilityTypeField;
            }
            set
            {
                this.entryFacilityTypeField = value;
            }
        }

        /// <remarks/>
        public string EntryFacilityZipCode
        {
            get
            {
                return this.entryFacilityZipCodeField;
            }
            set
            {
                this.entryFacilityZipCodeField = value;
            }
        }

        /// <remarks/>
        public string EntryFacilityZipPlusFour
        {
            get
            {
                return this.entryFacilityZipPlusFourField;
            }
            set
            {
                this.entryFacilityZipPlusFourField = value;
            }
        }

        /// <remarks/>
        public string DirectEntryOriginCountryCode
        {
            get
            {
                return this.directEntryOriginCountryCodeField;
            }
            set
            {
                this.directEntryOriginCountryCodeField = value;
            }
        }

        /// <remarks/>
        public string ShipmentFeeCode
        {
            get
            {
                return this.shipmentFeeCodeField;
            }
            set
            {
                this.shipmentFeeCodeField = value;
            }
        }

        /// <remarks/>
        public string ExtraFeeForShipment
        {
            get
            {
                return this.extraFeeForShipmentField;
            }
            set
            {
                this.extraFeeForShipmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string FileRecordCount
        {
            get
            {
                return this.fileRecordCountField;
            }
            set
            {
                this.fileRecordCountField = value;
            }
        }

        /// <remarks/>
        public string SoftwareVendorProductVersion
        {
            get
            {
                return this.softwareVendorProductVersionField;
            }
            set
            {
                this.softwareVendorProductVersionField = value;
            }
        }

        /// <remarks/>
        public string SoftwareVendorCode
        {
            get
            {
                return this.softwareVendorCodeField;
            }
            set
            {
                this.softwareVendorCodeField = value;
            }
        }

        /// <remarks/>
        public string TransactionID
        {
            get
            {
                return this.transactionIDField;
            }
            set
            {
                this.transactionIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrackingInformation")]
        public manifestTrackingInformationType[] TrackingInformation
        {
            get
            {
                return this.trackingInformationField;
            }
            set
            {
                this.trackingInformationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentInformation")]
        public paymentInformationType[] PaymentInformation
        {
            get
            {
                return this.paymentInformationField;
            }
            set
            {
                this.paymentInformationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecialProductInformation")]
        public specialProductInformationType[] SpecialProductInformation
        {
            get
            {
                return this.specialProductInformationField;
            }
            set
            {
                this.specialProductInformationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class mailPieceRequestType
    {

        private participantIDType submittingPartyField;

        private submittingSoftwareType submittingSoftwareField;

        private string submitterTrackingIDField;

        private object[] itemsField;

        private ItemsChoiceType11[] itemsElementNameField;

        private campaignDataType[] campaignDataField;

        /// <remarks/>
        public participantIDType SubmittingParty
        {
            get
            {
                return this.submittingPartyField;
            }
            set
            {
                this.submittingPartyField = value;
            }
        }

        /// <remarks/>
        public submittingSoftwareType SubmittingSoftware
        {
            get
            {
                return this.submittingSoftwareField;
            }
            set
            {
                this.submittingSoftwareField = value;
            }
        }

        /// <remarks/>
        public string SubmitterTrackingID
        {
            get
            {
                return this.submitterTrackingIDField;
            }
            set
            {
                this.submitterTrackingIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceBlockGroup", typeof(mailPieceBlockGroupType))]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType = "nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("PDRMailPieceBlock", typeof(PDRMailPieceBlockType))]
        [System.Xml.Serialization.XmlElementAttribute("TransmittedCount", typeof(string), DataType = "nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType11[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CampaignData")]
        public campaignDataType[] CampaignData
        {
            get
            {
                return this.campaignDataField;
            }
            set
            {
                this.campaignDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class participantIDType
    {

        private string mailerID6Field;

        private string mailerID9Field;

        private string cRIDField;

        private string schedulerIDField;

        private string maildatUserLicenseField;

        private string shippingAgentIDField;

        private string receivingAgentIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID6
        {
            get
            {
                return this.mailerID6Field;
            }
            set
            {
                this.mailerID6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID9
        {
            get
            {
                return this.mailerID9Field;
            }
            set
            {
                this.mailerID9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CRID
        {
            get
            {
                return this.cRIDField;
            }
            set
            {
                this.cRIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID
        {
            get
            {
                return this.schedulerIDField;
            }
            set
            {
                this.schedulerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatUserLicense
        {
            get
            {
                return this.maildatUserLicenseField;
            }
            set
            {
                this.maildatUserLicenseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShippingAgentID
        {
            get
            {
                return this.shippingAgentIDField;
            }
            set
            {
                this.shippingAgentIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ReceivingAgentID
        {
            get
            {
                return this.receivingAgentIDField;
            }
            set
            {
                this.receivingAgentIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class submittingSoftwareType
    {

        private string softwareNameField;

        private string vendorField;

        private string versionField;

        private System.DateTime approvalDateField;

        private bool approvalDateFieldSpecified;

        private string approvalKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SoftwareName
        {
            get
            {
                return this.softwareNameField;
            }
            set
            {
                this.softwareNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Vendor
        {
            get
            {
                return this.vendorField;
            }
            set
            {
                this.vendorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "date")]
        public System.DateTime ApprovalDate
        {
            get
            {
                return this.approvalDateField;
            }
            set
            {
                this.approvalDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovalDateSpecified
        {
            get
            {
                return this.approvalDateFieldSpecified;
            }
            set
            {
                this.approvalDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ApprovalKey
        {
            get
            {
                return this.approvalKeyField;
            }
            set
            {
                this.approvalKeyField = value;
            }
        }
    }

}
