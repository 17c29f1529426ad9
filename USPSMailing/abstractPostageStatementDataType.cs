namespace USPSMailing {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(postageStatementDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createPostageStatementType))]
    public abstract partial class abstractPostageStatementDataType {
        
        private string agencyCostCodeField;
        
        private System.DateTime deliveryStatisticsFileDateField;
        
        private bool deliveryStatisticsFileDateFieldSpecified;
        
        private System.DateTime automationAddressMatchDateField;
        
        private bool automationAddressMatchDateFieldSpecified;
        
        private string customerReferenceIDField;
        
        private string customerCommitmentAgreementNumberField;
        
        private string userPostageStatementIDField;
        
        private System.DateTime carrierRouteAddressMatchDateField;
        
        private bool carrierRouteAddressMatchDateFieldSpecified;
        
        private System.DateTime carrierRouteSequencingDateField;
        
        private bool carrierRouteSequencingDateFieldSpecified;
        
        private certificationDataType certificationDataField;
        
        private containerCountType containerCountField;
        
        private enclosedByType enclosedByField;
        
        private bool enclosedByFieldSpecified;
        
        private DMLTypeType dMLTypeField;
        
        private bool dMLTypeFieldSpecified;
        
        private yesNo estimateIndicatorField;
        
        private yesNo extendedFormField;
        
        private formType formTypeField;
        
        private PostageStatementLineItemData[] postageStatementLineItemDataField;
        
        private System.DateTime postageStatementMailingDateField;
        
        private packagingMethodType packagingMethodField;
        
        private bool packagingMethodFieldSpecified;
        
        private double postageAffixedAmountField;
        
        private bool postageAffixedAmountFieldSpecified;
        
        private postagePaymentMethodType postagePaymentMethodField;
        
        private processingCategoryType processingCategoryField;
        
        private rateType rateTypeField;
        
        private yesNo registerOfMailingField;
        
        private sackingBasisType sackingBasisField;
        
        private bool sackingBasisFieldSpecified;
        
        private double singlePieceWeightField;
        
        private bool singlePieceWeightFieldSpecified;
        
        private ExtraServiceData[] extraServiceDataField;
        
        private ExtraServiceSummaryData[] extraServiceSummaryDataField;
        
        private string statementSequenceNumberField;
        
        private yesNo repositionableNotesIndicatorField;
        
        private DocumentVersionData[] documentVersionDataField;
        
        private meteredAffixedMethodType meteredAffixedMethodField;
        
        private bool meteredAffixedMethodFieldSpecified;
        
        private string combinedMailingIDField;
        
        private double singlePieceDimensionalWeightField;
        
        private bool singlePieceDimensionalWeightFieldSpecified;
        
        private string enclosingVolumeNoField;
        
        private string enclosingIssueNoField;
        
        private System.DateTime enclosingIssueDateField;
        
        private bool enclosingIssueDateFieldSpecified;
        
        private moveUpdateMethodType moveUpdateMethodField;
        
        private bool moveUpdateMethodFieldSpecified;
        
        private System.DateTime paymentDateandTimeField;
        
        private bool paymentDateandTimeFieldSpecified;
        
        private System.DateTime mailArrivalDateandTimeField;
        
        private bool mailArrivalDateandTimeFieldSpecified;
        
        private postageAutoFinalizationType postageAutoFinalizationField;
        
        private bool postageAutoFinalizationFieldSpecified;
        
        private residualPrepType fCMLtrResidualPrepIndicatorField;
        
        private bool fCMLtrResidualPrepIndicatorFieldSpecified;
        
        private string sSFTIDField;
        
        public string AgencyCostCode {
            get {
                return this.agencyCostCodeField;
            }
            set {
                this.agencyCostCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DeliveryStatisticsFileDate {
            get {
                return this.deliveryStatisticsFileDateField;
            }
            set {
                this.deliveryStatisticsFileDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryStatisticsFileDateSpecified {
            get {
                return this.deliveryStatisticsFileDateFieldSpecified;
            }
            set {
                this.deliveryStatisticsFileDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AutomationAddressMatchDate {
            get {
                return this.automationAddressMatchDateField;
            }
            set {
                this.automationAddressMatchDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomationAddressMatchDateSpecified {
            get {
                return this.automationAddressMatchDateFieldSpecified;
            }
            set {
                this.automationAddressMatchDateFieldSpecified = value;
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
        
        public string CustomerCommitmentAgreementNumber {
            get {
                return this.customerCommitmentAgreementNumberField;
            }
            set {
                this.customerCommitmentAgreementNumberField = value;
            }
        }
        
        public string UserPostageStatementID {
            get {
                return this.userPostageStatementIDField;
            }
            set {
                this.userPostageStatementIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CarrierRouteAddressMatchDate {
            get {
                return this.carrierRouteAddressMatchDateField;
            }
            set {
                this.carrierRouteAddressMatchDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierRouteAddressMatchDateSpecified {
            get {
                return this.carrierRouteAddressMatchDateFieldSpecified;
            }
            set {
                this.carrierRouteAddressMatchDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CarrierRouteSequencingDate {
            get {
                return this.carrierRouteSequencingDateField;
            }
            set {
                this.carrierRouteSequencingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierRouteSequencingDateSpecified {
            get {
                return this.carrierRouteSequencingDateFieldSpecified;
            }
            set {
                this.carrierRouteSequencingDateFieldSpecified = value;
            }
        }
        
        public certificationDataType CertificationData {
            get {
                return this.certificationDataField;
            }
            set {
                this.certificationDataField = value;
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
        
        public enclosedByType EnclosedBy {
            get {
                return this.enclosedByField;
            }
            set {
                this.enclosedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosedBySpecified {
            get {
                return this.enclosedByFieldSpecified;
            }
            set {
                this.enclosedByFieldSpecified = value;
            }
        }
        
        public DMLTypeType DMLType {
            get {
                return this.dMLTypeField;
            }
            set {
                this.dMLTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DMLTypeSpecified {
            get {
                return this.dMLTypeFieldSpecified;
            }
            set {
                this.dMLTypeFieldSpecified = value;
            }
        }
        
        public yesNo EstimateIndicator {
            get {
                return this.estimateIndicatorField;
            }
            set {
                this.estimateIndicatorField = value;
            }
        }
        
        public yesNo ExtendedForm {
            get {
                return this.extendedFormField;
            }
            set {
                this.extendedFormField = value;
            }
        }
        
        public formType FormType {
            get {
                return this.formTypeField;
            }
            set {
                this.formTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PostageStatementLineItemData")]
        public PostageStatementLineItemData[] PostageStatementLineItemData {
            get {
                return this.postageStatementLineItemDataField;
            }
            set {
                this.postageStatementLineItemDataField = value;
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
        
        public packagingMethodType PackagingMethod {
            get {
                return this.packagingMethodField;
            }
            set {
                this.packagingMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackagingMethodSpecified {
            get {
                return this.packagingMethodFieldSpecified;
            }
            set {
                this.packagingMethodFieldSpecified = value;
            }
        }
        
        public double PostageAffixedAmount {
            get {
                return this.postageAffixedAmountField;
            }
            set {
                this.postageAffixedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageAffixedAmountSpecified {
            get {
                return this.postageAffixedAmountFieldSpecified;
            }
            set {
                this.postageAffixedAmountFieldSpecified = value;
            }
        }
        
        public postagePaymentMethodType PostagePaymentMethod {
            get {
                return this.postagePaymentMethodField;
            }
            set {
                this.postagePaymentMethodField = value;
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
        
        public rateType RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        public yesNo RegisterOfMailing {
            get {
                return this.registerOfMailingField;
            }
            set {
                this.registerOfMailingField = value;
            }
        }
        
        public sackingBasisType SackingBasis {
            get {
                return this.sackingBasisField;
            }
            set {
                this.sackingBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SackingBasisSpecified {
            get {
                return this.sackingBasisFieldSpecified;
            }
            set {
                this.sackingBasisFieldSpecified = value;
            }
        }
        
        public double SinglePieceWeight {
            get {
                return this.singlePieceWeightField;
            }
            set {
                this.singlePieceWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinglePieceWeightSpecified {
            get {
                return this.singlePieceWeightFieldSpecified;
            }
            set {
                this.singlePieceWeightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExtraServiceData", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public ExtraServiceData[] ExtraServiceData {
            get {
                return this.extraServiceDataField;
            }
            set {
                this.extraServiceDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExtraServiceSummaryData")]
        public ExtraServiceSummaryData[] ExtraServiceSummaryData {
            get {
                return this.extraServiceSummaryDataField;
            }
            set {
                this.extraServiceSummaryDataField = value;
            }
        }
        
        public string StatementSequenceNumber {
            get {
                return this.statementSequenceNumberField;
            }
            set {
                this.statementSequenceNumberField = value;
            }
        }
        
        public yesNo RepositionableNotesIndicator {
            get {
                return this.repositionableNotesIndicatorField;
            }
            set {
                this.repositionableNotesIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentVersionData")]
        public DocumentVersionData[] DocumentVersionData {
            get {
                return this.documentVersionDataField;
            }
            set {
                this.documentVersionDataField = value;
            }
        }
        
        public meteredAffixedMethodType MeteredAffixedMethod {
            get {
                return this.meteredAffixedMethodField;
            }
            set {
                this.meteredAffixedMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeteredAffixedMethodSpecified {
            get {
                return this.meteredAffixedMethodFieldSpecified;
            }
            set {
                this.meteredAffixedMethodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CombinedMailingID {
            get {
                return this.combinedMailingIDField;
            }
            set {
                this.combinedMailingIDField = value;
            }
        }
        
        public double SinglePieceDimensionalWeight {
            get {
                return this.singlePieceDimensionalWeightField;
            }
            set {
                this.singlePieceDimensionalWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinglePieceDimensionalWeightSpecified {
            get {
                return this.singlePieceDimensionalWeightFieldSpecified;
            }
            set {
                this.singlePieceDimensionalWeightFieldSpecified = value;
            }
        }
        
        public string EnclosingVolumeNo {
            get {
                return this.enclosingVolumeNoField;
            }
            set {
                this.enclosingVolumeNoField = value;
            }
        }
        
        public string EnclosingIssueNo {
            get {
                return this.enclosingIssueNoField;
            }
            set {
                this.enclosingIssueNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EnclosingIssueDate {
            get {
                return this.enclosingIssueDateField;
            }
            set {
                this.enclosingIssueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosingIssueDateSpecified {
            get {
                return this.enclosingIssueDateFieldSpecified;
            }
            set {
                this.enclosingIssueDateFieldSpecified = value;
            }
        }
        
        public moveUpdateMethodType MoveUpdateMethod {
            get {
                return this.moveUpdateMethodField;
            }
            set {
                this.moveUpdateMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MoveUpdateMethodSpecified {
            get {
                return this.moveUpdateMethodFieldSpecified;
            }
            set {
                this.moveUpdateMethodFieldSpecified = value;
            }
        }
        
        public System.DateTime PaymentDateandTime {
            get {
                return this.paymentDateandTimeField;
            }
            set {
                this.paymentDateandTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentDateandTimeSpecified {
            get {
                return this.paymentDateandTimeFieldSpecified;
            }
            set {
                this.paymentDateandTimeFieldSpecified = value;
            }
        }
        
        public System.DateTime MailArrivalDateandTime {
            get {
                return this.mailArrivalDateandTimeField;
            }
            set {
                this.mailArrivalDateandTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailArrivalDateandTimeSpecified {
            get {
                return this.mailArrivalDateandTimeFieldSpecified;
            }
            set {
                this.mailArrivalDateandTimeFieldSpecified = value;
            }
        }
        
        public postageAutoFinalizationType PostageAutoFinalization {
            get {
                return this.postageAutoFinalizationField;
            }
            set {
                this.postageAutoFinalizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageAutoFinalizationSpecified {
            get {
                return this.postageAutoFinalizationFieldSpecified;
            }
            set {
                this.postageAutoFinalizationFieldSpecified = value;
            }
        }
        
        public residualPrepType FCMLtrResidualPrepIndicator {
            get {
                return this.fCMLtrResidualPrepIndicatorField;
            }
            set {
                this.fCMLtrResidualPrepIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCMLtrResidualPrepIndicatorSpecified {
            get {
                return this.fCMLtrResidualPrepIndicatorFieldSpecified;
            }
            set {
                this.fCMLtrResidualPrepIndicatorFieldSpecified = value;
            }
        }
        
        public string SSFTID {
            get {
                return this.sSFTIDField;
            }
            set {
                this.sSFTIDField = value;
            }
        }
    }
}
