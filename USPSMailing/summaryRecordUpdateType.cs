using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace USPSMailing
{
    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.Serializable()]
    [GeneratedCode("wsdl", "4.8.3928.0")]
    public class summaryRecordUpdateType
    {
        private fullContainerIDType fullContainerIDField;

        private object[] itemsField;

        private ItemsChoiceType13[] itemsElementNameField;

        private string containerGroupingDescriptionField;

        private string mailOwnerCRIDField;

        private string parentContainerRefIDField;

        private string siblingContainerIDField;

        private string truckDispatchNumberField;

        private string stopDesignatorField;

        private string reservationNumberField;

        private string carrierIDField;

        private System.DateTime containerShipDateField;

        private System.DateTime containerShipTimeField;

        private System.DateTime scheduledShipDateField;

        private System.DateTime scheduledShipTimeField;

        private System.DateTime scheduledShipDateTimeField;

        private bool scheduledShipDateTimeFieldSpecified;

        private System.DateTime actualContainerShipDateField;

        private System.DateTime actualContainerShipTimeField;

        private System.DateTime schdeuledContainerPickupDateField;

        private System.DateTime scheduledContainerPickupTimeField;

        private System.DateTime scheduledInductionDateTimeField;

        private bool scheduledInductionDateTimeFieldSpecified;

        private System.DateTime actualContainerPickupDateField;

        private System.DateTime actualContainerPickupTimeField;

        private System.DateTime containerAcceptanceDateField;

        private bool containerAcceptanceDateFieldSpecified;

        private System.DateTime containerAcceptanceTimeField;

        private bool containerAcceptanceTimeFieldSpecified;

        private System.DateTime scheduledInHomeDateField;

        private bool scheduledInHomeDateFieldSpecified;

        private string additionalInHomeRangeField;

        private System.DateTime scheduledInductionDateStartTimeField;

        private System.DateTime scheduledInductionDateEndTimeField;

        private System.DateTime actualInductionDateField;

        private System.DateTime actualInductionTimeField;

        private System.DateTime postageStatementMailingDateField;

        private System.DateTime postageStatementMailingTimeField;

        private string truckAndDispatchNumberField;

        private string containerReadyToPayTransactionIDField;

        private string transportationCarrierIDField;

        private string cSATripIDField;

        private string cSADispatchNumberField;

        private string cSAIDField;

        private System.DateTime cSADispatchTimeField;

        private bool cSADispatchTimeFieldSpecified;

        private System.DateTime internalDateField;

        private bool internalDateFieldSpecified;

        private string totalWeightField;

        private string uniqueContainerIDField;

        private maildatContainerStatusType containerStatusField;

        private string transShipBoLNumberField;

        private string postageGroupingIDField;

        private containerHeightSourceType containerHeightSourceField;

        private bool containerHeightSourceFieldSpecified;

        private string transportDUNSNumberField;

        private string iMBarcodeField;

        private string iMpbField;

        private string containerBarcodeField;

        private string userInformationLine1Field;

        private string userInformationLine2Field;

        private string consigneeContentIDField;

        private string fASTSchedulerIDField;

        private string carrierRouteNumberField;

        private string cinCodeField;

        private string parentContainerIDField;

        private ContainerDetailData[] containerDetailDataField;

        private string containerDisplayNameField;

        private mailXMLContainerType containerTypeField;

        private bool containerTypeFieldSpecified;

        private processingCategoryType processingCategoryField;

        private includedInOtherDocType includedInOtherDocField;

        private bool includedInOtherDocFieldSpecified;

        private string siblingContainerID1Field;

        private containerLevelType sortationLevelField;

        private bool sortationLevelFieldSpecified;

        private yesNo overflowIndicatorField;

        private bool overflowIndicatorFieldSpecified;

        private string supplementalPhysicalContainerIDField;

        private yesNo uSPSPickupField;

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

        /// <remarks/>
        [XmlElement(Order = 0)]
        public fullContainerIDType FullContainerID
        {
            get
            {
                return this.fullContainerIDField;
            }
            set
            {
                this.fullContainerIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement("DestinationZip", typeof(string), Order = 1)]
        [XmlElement("EntryLocaleKey", typeof(string), Order = 1)]
        [XmlElement("EntryPointADLocaleKey", typeof(string), Order = 1)]
        [XmlElement("EntryPointADPostalCode", typeof(string), Order = 1)]
        [XmlElement("EntryPointEDFacilityType", typeof(string), Order = 1)]
        [XmlElement("EntryPointEDPostalCode", typeof(string), Order = 1)]
        [XmlElement("EntryPointFacilityType", typeof(entryFacilityType), Order = 1)]
        [XmlElement("EntryPointZip", typeof(string), Order = 1)]
        [XmlElement("PhysicalPostalCodeEntryPoint", typeof(string), Order = 1)]
        [XmlChoiceIdentifier("ItemsElementName")]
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
        [XmlElement("ItemsElementName", Order = 2)]
        [XmlIgnore()]
        public ItemsChoiceType13[] ItemsElementName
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
        [XmlElement(Order = 3)]
        public string ContainerGroupingDescription
        {
            get
            {
                return this.containerGroupingDescriptionField;
            }
            set
            {
                this.containerGroupingDescriptionField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 4)]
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
        [XmlElement(Order = 5)]
        public string ParentContainerRefID
        {
            get
            {
                return this.parentContainerRefIDField;
            }
            set
            {
                this.parentContainerRefIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 6)]
        public string SiblingContainerID
        {
            get
            {
                return this.siblingContainerIDField;
            }
            set
            {
                this.siblingContainerIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 7)]
        public string TruckDispatchNumber
        {
            get
            {
                return this.truckDispatchNumberField;
            }
            set
            {
                this.truckDispatchNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 8)]
        public string StopDesignator
        {
            get
            {
                return this.stopDesignatorField;
            }
            set
            {
                this.stopDesignatorField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 9)]
        public string ReservationNumber
        {
            get
            {
                return this.reservationNumberField;
            }
            set
            {
                this.reservationNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 10)]
        public string CarrierID
        {
            get
            {
                return this.carrierIDField;
            }
            set
            {
                this.carrierIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 11)]
        public System.DateTime ContainerShipDate
        {
            get
            {
                return this.containerShipDateField;
            }
            set
            {
                this.containerShipDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 12)]
        public System.DateTime ContainerShipTime
        {
            get
            {
                return this.containerShipTimeField;
            }
            set
            {
                this.containerShipTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 13)]
        public System.DateTime ScheduledShipDate
        {
            get
            {
                return this.scheduledShipDateField;
            }
            set
            {
                this.scheduledShipDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 14)]
        public System.DateTime ScheduledShipTime
        {
            get
            {
                return this.scheduledShipTimeField;
            }
            set
            {
                this.scheduledShipTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 15)]
        public System.DateTime ScheduledShipDateTime
        {
            get
            {
                return this.scheduledShipDateTimeField;
            }
            set
            {
                this.scheduledShipDateTimeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ScheduledShipDateTimeSpecified
        {
            get
            {
                return this.scheduledShipDateTimeFieldSpecified;
            }
            set
            {
                this.scheduledShipDateTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 16)]
        public System.DateTime ActualContainerShipDate
        {
            get
            {
                return this.actualContainerShipDateField;
            }
            set
            {
                this.actualContainerShipDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 17)]
        public System.DateTime ActualContainerShipTime
        {
            get
            {
                return this.actualContainerShipTimeField;
            }
            set
            {
                this.actualContainerShipTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 18)]
        public System.DateTime SchdeuledContainerPickupDate
        {
            get
            {
                return this.schdeuledContainerPickupDateField;
            }
            set
            {
                this.schdeuledContainerPickupDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 19)]
        public System.DateTime ScheduledContainerPickupTime
        {
            get
            {
                return this.scheduledContainerPickupTimeField;
            }
            set
            {
                this.scheduledContainerPickupTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 20)]
        public System.DateTime ScheduledInductionDateTime
        {
            get
            {
                return this.scheduledInductionDateTimeField;
            }
            set
            {
                this.scheduledInductionDateTimeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ScheduledInductionDateTimeSpecified
        {
            get
            {
                return this.scheduledInductionDateTimeFieldSpecified;
            }
            set
            {
                this.scheduledInductionDateTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 21)]
        public System.DateTime ActualContainerPickupDate
        {
            get
            {
                return this.actualContainerPickupDateField;
            }
            set
            {
                this.actualContainerPickupDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 22)]
        public System.DateTime ActualContainerPickupTime
        {
            get
            {
                return this.actualContainerPickupTimeField;
            }
            set
            {
                this.actualContainerPickupTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 23)]
        public System.DateTime ContainerAcceptanceDate
        {
            get
            {
                return this.containerAcceptanceDateField;
            }
            set
            {
                this.containerAcceptanceDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ContainerAcceptanceDateSpecified
        {
            get
            {
                return this.containerAcceptanceDateFieldSpecified;
            }
            set
            {
                this.containerAcceptanceDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 24)]
        public System.DateTime ContainerAcceptanceTime
        {
            get
            {
                return this.containerAcceptanceTimeField;
            }
            set
            {
                this.containerAcceptanceTimeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ContainerAcceptanceTimeSpecified
        {
            get
            {
                return this.containerAcceptanceTimeFieldSpecified;
            }
            set
            {
                this.containerAcceptanceTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 25)]
        public System.DateTime ScheduledInHomeDate
        {
            get
            {
                return this.scheduledInHomeDateField;
            }
            set
            {
                this.scheduledInHomeDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ScheduledInHomeDateSpecified
        {
            get
            {
                return this.scheduledInHomeDateFieldSpecified;
            }
            set
            {
                this.scheduledInHomeDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger", Order = 26)]
        public string AdditionalInHomeRange
        {
            get
            {
                return this.additionalInHomeRangeField;
            }
            set
            {
                this.additionalInHomeRangeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 27)]
        public System.DateTime ScheduledInductionDateStartTime
        {
            get
            {
                return this.scheduledInductionDateStartTimeField;
            }
            set
            {
                this.scheduledInductionDateStartTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 28)]
        public System.DateTime ScheduledInductionDateEndTime
        {
            get
            {
                return this.scheduledInductionDateEndTimeField;
            }
            set
            {
                this.scheduledInductionDateEndTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 29)]
        public System.DateTime ActualInductionDate
        {
            get
            {
                return this.actualInductionDateField;
            }
            set
            {
                this.actualInductionDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 30)]
        public System.DateTime ActualInductionTime
        {
            get
            {
                return this.actualInductionTimeField;
            }
            set
            {
                this.actualInductionTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 31)]
        public System.DateTime PostageStatementMailingDate
        {
            get
            {
                return this.postageStatementMailingDateField;
            }
            set
            {
                this.postageStatementMailingDateField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 32)]
        public System.DateTime PostageStatementMailingTime
        {
            get
            {
                return this.postageStatementMailingTimeField;
            }
            set
            {
                this.postageStatementMailingTimeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 33)]
        public string TruckAndDispatchNumber
        {
            get
            {
                return this.truckAndDispatchNumberField;
            }
            set
            {
                this.truckAndDispatchNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "nonNegativeInteger", Order = 34)]
        public string ContainerReadyToPayTransactionID
        {
            get
            {
                return this.containerReadyToPayTransactionIDField;
            }
            set
            {
                this.containerReadyToPayTransactionIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 35)]
        public string TransportationCarrierID
        {
            get
            {
                return this.transportationCarrierIDField;
            }
            set
            {
                this.transportationCarrierIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 36)]
        public string CSATripID
        {
            get
            {
                return this.cSATripIDField;
            }
            set
            {
                this.cSATripIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 37)]
        public string CSADispatchNumber
        {
            get
            {
                return this.cSADispatchNumberField;
            }
            set
            {
                this.cSADispatchNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 38)]
        public string CSAID
        {
            get
            {
                return this.cSAIDField;
            }
            set
            {
                this.cSAIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "time", Order = 39)]
        public System.DateTime CSADispatchTime
        {
            get
            {
                return this.cSADispatchTimeField;
            }
            set
            {
                this.cSADispatchTimeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool CSADispatchTimeSpecified
        {
            get
            {
                return this.cSADispatchTimeFieldSpecified;
            }
            set
            {
                this.cSADispatchTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 40)]
        public System.DateTime InternalDate
        {
            get
            {
                return this.internalDateField;
            }
            set
            {
                this.internalDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool InternalDateSpecified
        {
            get
            {
                return this.internalDateFieldSpecified;
            }
            set
            {
                this.internalDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 41)]
        public string TotalWeight
        {
            get
            {
                return this.totalWeightField;
            }
            set
            {
                this.totalWeightField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 42)]
        public string UniqueContainerID
        {
            get
            {
                return this.uniqueContainerIDField;
            }
            set
            {
                this.uniqueContainerIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 43)]
        public maildatContainerStatusType ContainerStatus
        {
            get
            {
                return this.containerStatusField;
            }
            set
            {
                this.containerStatusField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 44)]
        public string TransShipBoLNumber
        {
            get
            {
                return this.transShipBoLNumberField;
            }
            set
            {
                this.transShipBoLNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 45)]
        public string PostageGroupingID
        {
            get
            {
                return this.postageGroupingIDField;
            }
            set
            {
                this.postageGroupingIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 46)]
        public containerHeightSourceType ContainerHeightSource
        {
            get
            {
                return this.containerHeightSourceField;
            }
            set
            {
                this.containerHeightSourceField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ContainerHeightSourceSpecified
        {
            get
            {
                return this.containerHeightSourceFieldSpecified;
            }
            set
            {
                this.containerHeightSourceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 47)]
        public string TransportDUNSNumber
        {
            get
            {
                return this.transportDUNSNumberField;
            }
            set
            {
                this.transportDUNSNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 48)]
        public string IMBarcode
        {
            get
            {
                return this.iMBarcodeField;
            }
            set
            {
                this.iMBarcodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 49)]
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
        [XmlElement(Order = 50)]
        public string ContainerBarcode
        {
            get
            {
                return this.containerBarcodeField;
            }
            set
            {
                this.containerBarcodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 51)]
        public string UserInformationLine1
        {
            get
            {
                return this.userInformationLine1Field;
            }
            set
            {
                this.userInformationLine1Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 52)]
        public string UserInformationLine2
        {
            get
            {
                return this.userInformationLine2Field;
            }
            set
            {
                this.userInformationLine2Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 53)]
        public string ConsigneeContentID
        {
            get
            {
                return this.consigneeContentIDField;
            }
            set
            {
                this.consigneeContentIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 54)]
        public string FASTSchedulerID
        {
            get
            {
                return this.fASTSchedulerIDField;
            }
            set
            {
                this.fASTSchedulerIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 55)]
        public string CarrierRouteNumber
        {
            get
            {
                return this.carrierRouteNumberField;
            }
            set
            {
                this.carrierRouteNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 56)]
        public string CinCode
        {
            get
            {
                return this.cinCodeField;
            }
            set
            {
                this.cinCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 57)]
        public string ParentContainerID
        {
            get
            {
                return this.parentContainerIDField;
            }
            set
            {
                this.parentContainerIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement("ContainerDetailData", Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", Order = 58)]
        public ContainerDetailData[] ContainerDetailData
        {
            get
            {
                return this.containerDetailDataField;
            }
            set
            {
                this.containerDetailDataField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 59)]
        public string ContainerDisplayName
        {
            get
            {
                return this.containerDisplayNameField;
            }
            set
            {
                this.containerDisplayNameField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 60)]
        public mailXMLContainerType ContainerType
        {
            get
            {
                return this.containerTypeField;
            }
            set
            {
                this.containerTypeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ContainerTypeSpecified
        {
            get
            {
                return this.containerTypeFieldSpecified;
            }
            set
            {
                this.containerTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 61)]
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
        [XmlElement(Order = 62)]
        public includedInOtherDocType IncludedInOtherDoc
        {
            get
            {
                return this.includedInOtherDocField;
            }
            set
            {
                this.includedInOtherDocField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool IncludedInOtherDocSpecified
        {
            get
            {
                return this.includedInOtherDocFieldSpecified;
            }
            set
            {
                this.includedInOtherDocFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement("SiblingContainerID", Order = 63)]
        public string SiblingContainerID1
        {
            get
            {
                return this.siblingContainerID1Field;
            }
            set
            {
                this.siblingContainerID1Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 64)]
        public containerLevelType SortationLevel
        {
            get
            {
                return this.sortationLevelField;
            }
            set
            {
                this.sortationLevelField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool SortationLevelSpecified
        {
            get
            {
                return this.sortationLevelFieldSpecified;
            }
            set
            {
                this.sortationLevelFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 65)]
        public yesNo OverflowIndicator
        {
            get
            {
                return this.overflowIndicatorField;
            }
            set
            {
                this.overflowIndicatorField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool OverflowIndicatorSpecified
        {
            get
            {
                return this.overflowIndicatorFieldSpecified;
            }
            set
            {
                this.overflowIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 66)]
        public string SupplementalPhysicalContainerID
        {
            get
            {
                return this.supplementalPhysicalContainerIDField;
            }
            set
            {
                this.supplementalPhysicalContainerIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 67)]
        public yesNo USPSPickup
        {
            get
            {
                return this.uSPSPickupField;
            }
            set
            {
                this.uSPSPickupField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 68)]
        public double TotalWeightOfContainer
        {
            get
            {
                return this.totalWeightOfContainerField;
            }
            set
            {
                this.totalWeightOfContainerField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalWeightOfContainerSpecified
        {
            get
            {
                return this.totalWeightOfContainerFieldSpecified;
            }
            set
            {
                this.totalWeightOfContainerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 69)]
        public double AdditionalTrayPostageAmount
        {
            get
            {
                return this.additionalTrayPostageAmountField;
            }
            set
            {
                this.additionalTrayPostageAmountField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool AdditionalTrayPostageAmountSpecified
        {
            get
            {
                return this.additionalTrayPostageAmountFieldSpecified;
            }
            set
            {
                this.additionalTrayPostageAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 70)]
        public yesNo eInductionIndicator
        {
            get
            {
                return this.eInductionIndicatorField;
            }
            set
            {
                this.eInductionIndicatorField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool eInductionIndicatorSpecified
        {
            get
            {
                return this.eInductionIndicatorFieldSpecified;
            }
            set
            {
                this.eInductionIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 71)]
        public yesNo ReadyForSASP
        {
            get
            {
                return this.readyForSASPField;
            }
            set
            {
                this.readyForSASPField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ReadyForSASPSpecified
        {
            get
            {
                return this.readyForSASPFieldSpecified;
            }
            set
            {
                this.readyForSASPFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 72)]
        public yesNo AcceptMisshipped
        {
            get
            {
                return this.acceptMisshippedField;
            }
            set
            {
                this.acceptMisshippedField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool AcceptMisshippedSpecified
        {
            get
            {
                return this.acceptMisshippedFieldSpecified;
            }
            set
            {
                this.acceptMisshippedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 73)]
        public string LabelDestLine1
        {
            get
            {
                return this.labelDestLine1Field;
            }
            set
            {
                this.labelDestLine1Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 74)]
        public string LabelDestLine2
        {
            get
            {
                return this.labelDestLine2Field;
            }
            set
            {
                this.labelDestLine2Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 75)]
        public string LabelContentLine1
        {
            get
            {
                return this.labelContentLine1Field;
            }
            set
            {
                this.labelContentLine1Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 76)]
        public string LabelContentLine2
        {
            get
            {
                return this.labelContentLine2Field;
            }
            set
            {
                this.labelContentLine2Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 77)]
        public string LabelEntryOriginPointLine
        {
            get
            {
                return this.labelEntryOriginPointLineField;
            }
            set
            {
                this.labelEntryOriginPointLineField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 78)]
        public string LabelUserInfoLine1
        {
            get
            {
                return this.labelUserInfoLine1Field;
            }
            set
            {
                this.labelUserInfoLine1Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 79)]
        public string LabelUserInfoLine2
        {
            get
            {
                return this.labelUserInfoLine2Field;
            }
            set
            {
                this.labelUserInfoLine2Field = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 80)]
        public string LabelContLabelCINCode
        {
            get
            {
                return this.labelContLabelCINCodeField;
            }
            set
            {
                this.labelContLabelCINCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Order = 81)]
        public string LabelContLabelType
        {
            get
            {
                return this.labelContLabelTypeField;
            }
            set
            {
                this.labelContLabelTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 82)]
        public System.DateTime PresortLabelingListEffectiveDate
        {
            get
            {
                return this.presortLabelingListEffectiveDateField;
            }
            set
            {
                this.presortLabelingListEffectiveDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PresortLabelingListEffectiveDateSpecified
        {
            get
            {
                return this.presortLabelingListEffectiveDateFieldSpecified;
            }
            set
            {
                this.presortLabelingListEffectiveDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 83)]
        public System.DateTime LastUsedLabelingListEffectiveDate
        {
            get
            {
                return this.lastUsedLabelingListEffectiveDateField;
            }
            set
            {
                this.lastUsedLabelingListEffectiveDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool LastUsedLabelingListEffectiveDateSpecified
        {
            get
            {
                return this.lastUsedLabelingListEffectiveDateFieldSpecified;
            }
            set
            {
                this.lastUsedLabelingListEffectiveDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 84)]
        public System.DateTime PresortCityStatePublicationDate
        {
            get
            {
                return this.presortCityStatePublicationDateField;
            }
            set
            {
                this.presortCityStatePublicationDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PresortCityStatePublicationDateSpecified
        {
            get
            {
                return this.presortCityStatePublicationDateFieldSpecified;
            }
            set
            {
                this.presortCityStatePublicationDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 85)]
        public System.DateTime LastUsedCityStatePublicationDate
        {
            get
            {
                return this.lastUsedCityStatePublicationDateField;
            }
            set
            {
                this.lastUsedCityStatePublicationDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool LastUsedCityStatePublicationDateSpecified
        {
            get
            {
                return this.lastUsedCityStatePublicationDateFieldSpecified;
            }
            set
            {
                this.lastUsedCityStatePublicationDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 86)]
        public System.DateTime PresortZoneChartMatrixPublicationDate
        {
            get
            {
                return this.presortZoneChartMatrixPublicationDateField;
            }
            set
            {
                this.presortZoneChartMatrixPublicationDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PresortZoneChartMatrixPublicationDateSpecified
        {
            get
            {
                return this.presortZoneChartMatrixPublicationDateFieldSpecified;
            }
            set
            {
                this.presortZoneChartMatrixPublicationDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 87)]
        public System.DateTime LastUsedZoneChartMatrixPublication
        {
            get
            {
                return this.lastUsedZoneChartMatrixPublicationField;
            }
            set
            {
                this.lastUsedZoneChartMatrixPublicationField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool LastUsedZoneChartMatrixPublicationSpecified
        {
            get
            {
                return this.lastUsedZoneChartMatrixPublicationFieldSpecified;
            }
            set
            {
                this.lastUsedZoneChartMatrixPublicationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date", Order = 88)]
        public System.DateTime LastUsedMailDirectionPublicationDate
        {
            get
            {
                return this.lastUsedMailDirectionPublicationDateField;
            }
            set
            {
                this.lastUsedMailDirectionPublicationDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool LastUsedMailDirectionPublicationDateSpecified
        {
            get
            {
                return this.lastUsedMailDirectionPublicationDateFieldSpecified;
            }
            set
            {
                this.lastUsedMailDirectionPublicationDateFieldSpecified = value;
            }
        }
    }
}
