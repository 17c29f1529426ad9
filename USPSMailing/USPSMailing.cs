namespace USPSMailing {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class IMtbPieceScanInfoType {
        
        private string iMtbField;
        
        private string[] iMbScanRecField;
        
        /// <remarks/>
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IMbScanRec")]
        public string[] IMbScanRec {
            get {
                return this.iMbScanRecField;
            }
            set {
                this.iMbScanRecField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class IMcbAndIMtbPieceScanInfoType {
        
        private string iMcbField;
        
        private IMtbPieceScanInfoType[] iMtbPieceScanInfoField;
        
        /// <remarks/>
        public string IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IMtbPieceScanInfo")]
        public IMtbPieceScanInfoType[] IMtbPieceScanInfo {
            get {
                return this.iMtbPieceScanInfoField;
            }
            set {
                this.iMtbPieceScanInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class PSRBlockType {
        
        private string pRIDField;
        
        private PSRBlockTypeIMBLS iMBLSField;
        
        private PSRBlockTypeIMBUS iMBUSField;
        
        private object itemField;
        
        private serviceLevelIndicatorType sLIField;
        
        /// <remarks/>
        public string PRID {
            get {
                return this.pRIDField;
            }
            set {
                this.pRIDField = value;
            }
        }
        
        /// <remarks/>
        public PSRBlockTypeIMBLS IMBLS {
            get {
                return this.iMBLSField;
            }
            set {
                this.iMBLSField = value;
            }
        }
        
        /// <remarks/>
        public PSRBlockTypeIMBUS IMBUS {
            get {
                return this.iMBUSField;
            }
            set {
                this.iMBUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Class", typeof(mailClassType))]
        [System.Xml.Serialization.XmlElementAttribute("STCode", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public serviceLevelIndicatorType SLI {
            get {
                return this.sLIField;
            }
            set {
                this.sLIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class MPSRBlockType {
        
        private string[] containerIDField;
        
        private PSRBlockType[] pSRBlockField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerID")]
        public string[] ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PSRBlock")]
        public PSRBlockType[] PSRBlock {
            get {
                return this.pSRBlockField;
            }
            set {
                this.pSRBlockField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class MPSVisIncludedInScanRecFlagType {
        
        private yesNo iMcbField;
        
        private yesNo iMtbField;
        
        private yesNo bundleIDField;
        
        public MPSVisIncludedInScanRecFlagType() {
            this.iMcbField = yesNo.No;
            this.iMtbField = yesNo.No;
            this.bundleIDField = yesNo.Yes;
        }
        
        /// <remarks/>
        public yesNo IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        /// <remarks/>
        public yesNo IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        /// <remarks/>
        public yesNo BundleID {
            get {
                return this.bundleIDField;
            }
            set {
                this.bundleIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class MPSVisResultOptionsType {
        
        private yesNo iMcbField;
        
        private yesNo iMtbField;
        
        private yesNo iMBField;
        
        private yesNo iMpbField;
        
        public MPSVisResultOptionsType() {
            this.iMcbField = yesNo.No;
            this.iMtbField = yesNo.No;
            this.iMBField = yesNo.Yes;
            this.iMpbField = yesNo.No;
        }
        
        /// <remarks/>
        public yesNo IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        /// <remarks/>
        public yesNo IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        /// <remarks/>
        public yesNo IMB {
            get {
                return this.iMBField;
            }
            set {
                this.iMBField = value;
            }
        }
        
        /// <remarks/>
        public yesNo IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class scanEventType {
        
        private string[] uSPSFacilityLocaleKeyField;
        
        private string[] cityField;
        
        private stateCode[] stateField;
        
        private string[] uSPSFacilityNameField;
        
        private System.DateTime[] scanDateTimeField;
        
        private containerScanStateType[] containerScanStateField;
        
        private inductionStatusType[] scanStatusField;
        
        private string[] scanIssueDescriptionField;
        
        private string[] scanIssueResolutionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSFacilityLocaleKey")]
        public string[] USPSFacilityLocaleKey {
            get {
                return this.uSPSFacilityLocaleKeyField;
            }
            set {
                this.uSPSFacilityLocaleKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("City")]
        public string[] City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("State")]
        public stateCode[] State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSFacilityName")]
        public string[] USPSFacilityName {
            get {
                return this.uSPSFacilityNameField;
            }
            set {
                this.uSPSFacilityNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScanDateTime")]
        public System.DateTime[] ScanDateTime {
            get {
                return this.scanDateTimeField;
            }
            set {
                this.scanDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerScanState")]
        public containerScanStateType[] ContainerScanState {
            get {
                return this.containerScanStateField;
            }
            set {
                this.containerScanStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScanStatus")]
        public inductionStatusType[] ScanStatus {
            get {
                return this.scanStatusField;
            }
            set {
                this.scanStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScanIssueDescription")]
        public string[] ScanIssueDescription {
            get {
                return this.scanIssueDescriptionField;
            }
            set {
                this.scanIssueDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScanIssueResolution")]
        public string[] ScanIssueResolution {
            get {
                return this.scanIssueResolutionField;
            }
            set {
                this.scanIssueResolutionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class tMSDataLoggerDetailType {
        
        private System.DateTime dateField;

        private bool dateFieldSpecified;

        private System.DateTime timeStampField;

        private bool timeStampFieldSpecified;

        private operatingModeType operatingModeField;

        private bool operatingModeFieldSpecified;

        private string iMtbField;

        private string errorCodeField;

        private string indexNumberField;

        private string destOrViaField;

        private string routeAssignmentField;

        private decimal grossTrayWeightField;

        private bool grossTrayWeightFieldSpecified;

        private transportationModeType transportationModeField;

        private bool transportationModeFieldSpecified;

        private string uniqueTrayIdentifierField;

        private trayTypeIndicatorType trayTypeIndicatorField;

        private bool trayTypeIndicatorFieldSpecified;

        private decimal lowTareWeightField;

        private bool lowTareWeightFieldSpecified;

        private decimal manifestWeightField;

        private bool manifestWeightFieldSpecified;

        private decimal highTareWeightField;

        private bool highTareWeightFieldSpecified;

        private decimal manifestPostageField;

        private bool manifestPostageFieldSpecified;

        private string assignedSortField;

        private string sAMSQueryField;

        private string dNRTrayBarcodeField;

        private string iMcbField;

        private string containerTrayCountField;

        private string destinationZipField;

        private string entryLocaleKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified {
            get {
                return this.timeStampFieldSpecified;
            }
            set {
                this.timeStampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public operatingModeType OperatingMode {
            get {
                return this.operatingModeField;
            }
            set {
                this.operatingModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperatingModeSpecified {
            get {
                return this.operatingModeFieldSpecified;
            }
            set {
                this.operatingModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string IndexNumber {
            get {
                return this.indexNumberField;
            }
            set {
                this.indexNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DestOrVia {
            get {
                return this.destOrViaField;
            }
            set {
                this.destOrViaField = value;
            }
        }
        
        /// <remarks/>
        public string RouteAssignment {
            get {
                return this.routeAssignmentField;
            }
            set {
                this.routeAssignmentField = value;
            }
        }
        
        /// <remarks/>
        public decimal GrossTrayWeight {
            get {
                return this.grossTrayWeightField;
            }
            set {
                this.grossTrayWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossTrayWeightSpecified {
            get {
                return this.grossTrayWeightFieldSpecified;
            }
            set {
                this.grossTrayWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public transportationModeType TransportationMode {
            get {
                return this.transportationModeField;
            }
            set {
                this.transportationModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransportationModeSpecified {
            get {
                return this.transportationModeFieldSpecified;
            }
            set {
                this.transportationModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string UniqueTrayIdentifier {
            get {
                return this.uniqueTrayIdentifierField;
            }
            set {
                this.uniqueTrayIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public trayTypeIndicatorType TrayTypeIndicator {
            get {
                return this.trayTypeIndicatorField;
            }
            set {
                this.trayTypeIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayTypeIndicatorSpecified {
            get {
                return this.trayTypeIndicatorFieldSpecified;
            }
            set {
                this.trayTypeIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal LowTareWeight {
            get {
                return this.lowTareWeightField;
            }
            set {
                this.lowTareWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowTareWeightSpecified {
            get {
                return this.lowTareWeightFieldSpecified;
            }
            set {
                this.lowTareWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ManifestWeight {
            get {
                return this.manifestWeightField;
            }
            set {
                this.manifestWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManifestWeightSpecified {
            get {
                return this.manifestWeightFieldSpecified;
            }
            set {
                this.manifestWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal HighTareWeight {
            get {
                return this.highTareWeightField;
            }
            set {
                this.highTareWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighTareWeightSpecified {
            get {
                return this.highTareWeightFieldSpecified;
            }
            set {
                this.highTareWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ManifestPostage {
            get {
                return this.manifestPostageField;
            }
            set {
                this.manifestPostageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManifestPostageSpecified {
            get {
                return this.manifestPostageFieldSpecified;
            }
            set {
                this.manifestPostageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string AssignedSort {
            get {
                return this.assignedSortField;
            }
            set {
                this.assignedSortField = value;
            }
        }
        
        /// <remarks/>
        public string SAMSQuery {
            get {
                return this.sAMSQueryField;
            }
            set {
                this.sAMSQueryField = value;
            }
        }
        
        /// <remarks/>
        public string DNRTrayBarcode {
            get {
                return this.dNRTrayBarcodeField;
            }
            set {
                this.dNRTrayBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public string IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        /// <remarks/>
        public string ContainerTrayCount {
            get {
                return this.containerTrayCountField;
            }
            set {
                this.containerTrayCountField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationZip {
            get {
                return this.destinationZipField;
            }
            set {
                this.destinationZipField = value;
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
    public partial class summaryZipDestinationReportType {
        
        private string destinationZipField;

        private processingCategoryType processingCategoryField;

        private bool processingCategoryFieldSpecified;

        private postagePaymentMethodType postagePaymentMethodField;

        private mlocrRateType mLOCRRateTypeField;

        private bool mLOCRRateTypeFieldSpecified;

        private double weightField;

        private bool weightFieldSpecified;

        private double rateAffixedField;

        private bool rateAffixedFieldSpecified;

        private string numberOfPiecesField;

        private string numberOfPiecesDifferenceField;

        private double postageAffixedField;

        private bool postageAffixedFieldSpecified;

        private double cumulativePostageAffixedField;

        private bool cumulativePostageAffixedFieldSpecified;

        private double totalPostageField;

        private bool totalPostageFieldSpecified;

        private double netPostageDueField;

        private bool netPostageDueFieldSpecified;

        private double cumulativePostageDueField;

        private bool cumulativePostageDueFieldSpecified;

        private string runningTotalPiecesField;

        private containerLevelType sortationLevelField;
        
        /// <remarks/>
        public string DestinationZip {
            get {
                return this.destinationZipField;
            }
            set {
                this.destinationZipField = value;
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
        public postagePaymentMethodType PostagePaymentMethod {
            get {
                return this.postagePaymentMethodField;
            }
            set {
                this.postagePaymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public mlocrRateType MLOCRRateType {
            get {
                return this.mLOCRRateTypeField;
            }
            set {
                this.mLOCRRateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MLOCRRateTypeSpecified {
            get {
                return this.mLOCRRateTypeFieldSpecified;
            }
            set {
                this.mLOCRRateTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfPieces {
            get {
                return this.numberOfPiecesField;
            }
            set {
                this.numberOfPiecesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfPiecesDifference {
            get {
                return this.numberOfPiecesDifferenceField;
            }
            set {
                this.numberOfPiecesDifferenceField = value;
            }
        }
        
        /// <remarks/>
        public double PostageAffixed {
            get {
                return this.postageAffixedField;
            }
            set {
                this.postageAffixedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageAffixedSpecified {
            get {
                return this.postageAffixedFieldSpecified;
            }
            set {
                this.postageAffixedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double CumulativePostageAffixed {
            get {
                return this.cumulativePostageAffixedField;
            }
            set {
                this.cumulativePostageAffixedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumulativePostageAffixedSpecified {
            get {
                return this.cumulativePostageAffixedFieldSpecified;
            }
            set {
                this.cumulativePostageAffixedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double TotalPostage {
            get {
                return this.totalPostageField;
            }
            set {
                this.totalPostageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPostageSpecified {
            get {
                return this.totalPostageFieldSpecified;
            }
            set {
                this.totalPostageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double NetPostageDue {
            get {
                return this.netPostageDueField;
            }
            set {
                this.netPostageDueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetPostageDueSpecified {
            get {
                return this.netPostageDueFieldSpecified;
            }
            set {
                this.netPostageDueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double CumulativePostageDue {
            get {
                return this.cumulativePostageDueField;
            }
            set {
                this.cumulativePostageDueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumulativePostageDueSpecified {
            get {
                return this.cumulativePostageDueFieldSpecified;
            }
            set {
                this.cumulativePostageDueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string RunningTotalPieces {
            get {
                return this.runningTotalPiecesField;
            }
            set {
                this.runningTotalPiecesField = value;
            }
        }
        
        /// <remarks/>
        public containerLevelType SortationLevel {
            get {
                return this.sortationLevelField;
            }
            set {
                this.sortationLevelField = value;
            }
        }
    }
}
