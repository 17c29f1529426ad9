namespace USPSMailing {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class sackTrayContainerVersionRecordType {
        
        private DocumentVersionData documentVersionDataField;
        
        private permitPublicationDataType publicationInfoField;
        
        private string publicationTitleField;
        
        private postageStatementLineNumber2Type postageStatementLineNumberField;
        
        private bool postageStatementLineNumberFieldSpecified;
        
        private chargeableContainerLevelType chargeableContainerLevelField;
        
        private chargeableEntryLevelType chargeableEntryLevelField;
        
        private double containersField;
        
        private System.DateTime issueDateField;
        
        private string issueNumberField;
        
        private string volumeNumberField;
        
        public DocumentVersionData DocumentVersionData {
            get {
                return this.documentVersionDataField;
            }
            set {
                this.documentVersionDataField = value;
            }
        }
        
        public permitPublicationDataType PublicationInfo {
            get {
                return this.publicationInfoField;
            }
            set {
                this.publicationInfoField = value;
            }
        }
        
        public string PublicationTitle {
            get {
                return this.publicationTitleField;
            }
            set {
                this.publicationTitleField = value;
            }
        }
        
        public postageStatementLineNumber2Type PostageStatementLineNumber {
            get {
                return this.postageStatementLineNumberField;
            }
            set {
                this.postageStatementLineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementLineNumberSpecified {
            get {
                return this.postageStatementLineNumberFieldSpecified;
            }
            set {
                this.postageStatementLineNumberFieldSpecified = value;
            }
        }
        
        public chargeableContainerLevelType ChargeableContainerLevel {
            get {
                return this.chargeableContainerLevelField;
            }
            set {
                this.chargeableContainerLevelField = value;
            }
        }
        
        public chargeableEntryLevelType ChargeableEntryLevel {
            get {
                return this.chargeableEntryLevelField;
            }
            set {
                this.chargeableEntryLevelField = value;
            }
        }
        
        public double Containers {
            get {
                return this.containersField;
            }
            set {
                this.containersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }
        
        public string VolumeNumber {
            get {
                return this.volumeNumberField;
            }
            set {
                this.volumeNumberField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class componentPeriodicalAdpercentType {
        
        private fullComponentType componentField;
        
        private double componentPeriodicalAdPercentField;
        
        private componentPeriodicalAdPercentStatusType componentPeriodicalAdPercentStatusField;
        
        private double componentPeriodicalAdPercentBasisField;
        
        private bool componentPeriodicalAdPercentBasisFieldSpecified;
        
        public fullComponentType Component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        public double ComponentPeriodicalAdPercent {
            get {
                return this.componentPeriodicalAdPercentField;
            }
            set {
                this.componentPeriodicalAdPercentField = value;
            }
        }
        
        public componentPeriodicalAdPercentStatusType ComponentPeriodicalAdPercentStatus {
            get {
                return this.componentPeriodicalAdPercentStatusField;
            }
            set {
                this.componentPeriodicalAdPercentStatusField = value;
            }
        }
        
        public double ComponentPeriodicalAdPercentBasis {
            get {
                return this.componentPeriodicalAdPercentBasisField;
            }
            set {
                this.componentPeriodicalAdPercentBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComponentPeriodicalAdPercentBasisSpecified {
            get {
                return this.componentPeriodicalAdPercentBasisFieldSpecified;
            }
            set {
                this.componentPeriodicalAdPercentBasisFieldSpecified = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class fullComponentType {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string componentIDField;
        
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        public string ComponentID {
            get {
                return this.componentIDField;
            }
            set {
                this.componentIDField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class componentWeightUpdateType {
        
        private fullComponentType componentField;
        
        private double componentWeightField;
        
        private componentWeightSourceType componentWeightSourceField;
        
        private componentWeightStatusType componentWeightStatusField;
        
        public fullComponentType Component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        public double ComponentWeight {
            get {
                return this.componentWeightField;
            }
            set {
                this.componentWeightField = value;
            }
        }
        
        public componentWeightSourceType ComponentWeightSource {
            get {
                return this.componentWeightSourceField;
            }
            set {
                this.componentWeightSourceField = value;
            }
        }
        
        public componentWeightStatusType ComponentWeightStatus {
            get {
                return this.componentWeightStatusField;
            }
            set {
                this.componentWeightStatusField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class basicReturnInfoType {
        
        private string[] returnCodeField;
        
        private string[] returnDescriptionField;
        
        private errorWarningType[] errorWarningField;
        
        private containerErrorWarningBlockType[] containerErrorWarningBlockField;
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnCode")]
        public string[] ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnDescription")]
        public string[] ReturnDescription {
            get {
                return this.returnDescriptionField;
            }
            set {
                this.returnDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("errorWarning")]
        public errorWarningType[] errorWarning {
            get {
                return this.errorWarningField;
            }
            set {
                this.errorWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerErrorWarningBlock")]
        public containerErrorWarningBlockType[] ContainerErrorWarningBlock {
            get {
                return this.containerErrorWarningBlockField;
            }
            set {
                this.containerErrorWarningBlockField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public partial class messageResponseRetrievalResponseType {
        
        private object itemField;
        
        private string trackingIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(messageResponseRetrievalResponseTypeQueryResults))]
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public partial class messageResponseRetrievalResponseTypeQueryResults {
        
        private object itemField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Fault", typeof(Fault))]
        [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse))]
        [System.Xml.Serialization.XmlElementAttribute("BeginCombinedMailingResponse", typeof(BeginCombinedMailingResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("BundleDetailCancelResponse", typeof(BundleDetailCancelResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("BundleDetailCreateResponse", typeof(BundleDetailCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("CloseMailingGroupResponse", typeof(CloseMailingGroupResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ComponentQueryResponse", typeof(ComponentQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ComponentUpdateResponse", typeof(ComponentUpdateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ConsolidatedPeriodicalStatementCreateResponse", typeof(ConsolidatedPeriodicalStatementCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerBundleReportCancelResponse", typeof(ContainerBundleReportCancelResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerBundleReportCreateResponse", typeof(ContainerBundleReportCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerBundleReportQueryResponse", typeof(ContainerBundleReportQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerManifestCancelResponse", typeof(ContainerManifestCancelResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerManifestCreateResponse", typeof(ContainerManifestCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerManifestUpdateResponse", typeof(ContainerManifestUpdateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ContainerUpdateResponse", typeof(ContainerUpdateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("CustomerMailReportCreateResponse", typeof(CustomerMailReportCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("EndCombinedMailingResponse", typeof(EndCombinedMailingResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("InternationalPostageStatementCreateResponse", typeof(InternationalPostageStatementCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("InternationalPostageStatementQueryResponse", typeof(InternationalPostageStatementQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("InvoiceQueryResponse", typeof(InvoiceQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceCancelResponse", typeof(MailPieceCancelResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceCreateResponse", typeof(MailPieceCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceUpdateResponse", typeof(MailPieceUpdateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupQueryResponse", typeof(MailingGroupQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ManifestCancelResponse", typeof(ManifestCancelResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ManifestCreateResponse", typeof(ManifestCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ManifestPaymentExtractQueryResponse", typeof(ManifestPaymentExtractQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("OpenMailingGroupResponse", typeof(OpenMailingGroupResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("PaymentMessageQueryResponse", typeof(PaymentMessageQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicalStatementCreateResponse", typeof(PeriodicalStatementCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicalStatementQueryResponse", typeof(PeriodicalStatementQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("PostageStatementCancelResponse", typeof(PostageStatementCancelResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("PostageStatementCreateResponse", typeof(PostageStatementCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("PostageStatementQueryResponse", typeof(PostageStatementQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("PostageStatementStatusQueryResponse", typeof(PostageStatementStatusQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportCreateResponse", typeof(QualificationReportCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportDetailCreateResponse", typeof(QualificationReportDetailCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportQueryResponse", typeof(QualificationReportQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportSummaryCreateResponse", typeof(QualificationReportSummaryCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("ReconciliationReportQueryResponse", typeof(ReconciliationReportQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("SummaryZipDestinationReportCreateResponse", typeof(SummaryZipDestinationReportCreateResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Xml.Serialization.XmlElementAttribute("TMSDataLoggerQueryResponse", typeof(TMSDataLoggerQueryResponse), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public partial class DeliveryResponse {
        
        private string[] itemsField;
        
        private ItemsChoiceType19[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private string deliveryTypeField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string))]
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
        public ItemsChoiceType19[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        public string PushMessageID {
            get {
                return this.pushMessageIDField;
            }
            set {
                this.pushMessageIDField = value;
            }
        }
        
        public string DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public partial class Fault {
        
        private errorWarningType[] errorWarningField;
        
        private string trackingIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorWarning")]
        public errorWarningType[] ErrorWarning {
            get {
                return this.errorWarningField;
            }
            set {
                this.errorWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public partial class NotificationResponse {
        
        private string[] itemsField;
        
        private ItemsChoiceType20[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private System.DateTime notificationDateField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string))]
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
        public ItemsChoiceType20[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        public string PushMessageID {
            get {
                return this.pushMessageIDField;
            }
            set {
                this.pushMessageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotificationDate {
            get {
                return this.notificationDateField;
            }
            set {
                this.notificationDateField = value;
            }
        }
        
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public partial class SystemVersionQueryResponse {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(SystemVersionQueryResponseQueryResults))]
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError), Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
    public partial class SystemVersionQueryResponseQueryResults {
        
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private submittingSoftwareType softwareStatusField;
        
        private basicReturnInfoType returnInfoField;
        
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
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
        
        public submittingSoftwareType SoftwareStatus {
            get {
                return this.softwareStatusField;
            }
            set {
                this.softwareStatusField = value;
            }
        }
        
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public partial class QueryError {
        
        private basicReturnInfoType returnInfoField;
        
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class BeginCombinedMailingResponse {
        
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private object itemField;
        
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("BeginCombinedMailingAccept", typeof(BeginCombinedMailingResponseBeginCombinedMailingAccept))]
        [System.Xml.Serialization.XmlElementAttribute("BeginCombinedMailingReject", typeof(BeginCombinedMailingResponseBeginCombinedMailingReject))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class BeginCombinedMailingResponseBeginCombinedMailingAccept {
        
        private string combinedMailingIDField;
        
        private basicReturnInfoType returnInfoField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private statusType statusField;
        
        private bool statusFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CombinedMailingID {
            get {
                return this.combinedMailingIDField;
            }
            set {
                this.combinedMailingIDField = value;
            }
        }
        
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public statusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
    }
}
