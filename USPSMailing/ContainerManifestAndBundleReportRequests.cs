namespace USPSMailing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class ConsolidatedPeriodicalStatementCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private createConsolidatedPeriodicalStatementDataType createConsolidatedPeriodicalStatementDataField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private System.DateTime issueDateField;
        
        private bool issueDateFieldSpecified;
        
        private string issueNumberField;
        
        private string volumeNumberField;
        
        private string customerReferenceIDField;
        
        private string agencyCostCodeField;
        
        private string permitNumberField;
        
        private permitTypeType permitTypeField;
        
        private bool permitTypeFieldSpecified;
        
        private string permitZip4Field;
        
        private string publicationNUmberField;
        
        private postagePaymentMethodType postageStatementMethodField;
        
        private bool postageStatementMethodFieldSpecified;
        
        private rateType rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private processingCategoryType processingCategoryField;
        
        private bool processingCategoryFieldSpecified;
        
        /// <remarks/>
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        public createConsolidatedPeriodicalStatementDataType CreateConsolidatedPeriodicalStatementData {
            get {
                return this.createConsolidatedPeriodicalStatementDataField;
            }
            set {
                this.createConsolidatedPeriodicalStatementDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified {
            get {
                return this.issueDateFieldSpecified;
            }
            set {
                this.issueDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string VolumeNumber {
            get {
                return this.volumeNumberField;
            }
            set {
                this.volumeNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerReferenceID {
            get {
                return this.customerReferenceIDField;
            }
            set {
                this.customerReferenceIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string AgencyCostCode {
            get {
                return this.agencyCostCodeField;
            }
            set {
                this.agencyCostCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PermitNumber {
            get {
                return this.permitNumberField;
            }
            set {
                this.permitNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public permitTypeType PermitType {
            get {
                return this.permitTypeField;
            }
            set {
                this.permitTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermitTypeSpecified {
            get {
                return this.permitTypeFieldSpecified;
            }
            set {
                this.permitTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PermitZip4 {
            get {
                return this.permitZip4Field;
            }
            set {
                this.permitZip4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PublicationNUmber {
            get {
                return this.publicationNUmberField;
            }
            set {
                this.publicationNUmberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public postagePaymentMethodType PostageStatementMethod {
            get {
                return this.postageStatementMethodField;
            }
            set {
                this.postageStatementMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementMethodSpecified {
            get {
                return this.postageStatementMethodFieldSpecified;
            }
            set {
                this.postageStatementMethodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public rateType RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateTypeSpecified {
            get {
                return this.rateTypeFieldSpecified;
            }
            set {
                this.rateTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class ContainerBundleReportCancelRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ContainerBundleReportCancelRequest containerBundleReportCancelRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerBundleReportCancelRequest ContainerBundleReportCancelRequest {
            get {
                return this.containerBundleReportCancelRequestField;
            }
            set {
                this.containerBundleReportCancelRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class ContainerBundleReportCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ContainerBundleReportCreateRequest containerBundleReportCreateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerBundleReportCreateRequest ContainerBundleReportCreateRequest {
            get {
                return this.containerBundleReportCreateRequestField;
            }
            set {
                this.containerBundleReportCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class ContainerBundleReportCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private object itemField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private string maildatJobIDField;
        
        private string userLicenseCodeField;
        
        /// <remarks/>
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerBundleSummaryRecords", typeof(ContainerBundleSummaryRecords))]
        [System.Xml.Serialization.XmlElementAttribute("ContainerBundleVersionRecords", typeof(ContainerBundleVersionRecords))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class ContainerBundleReportQueryRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ContainerBundleReportQueryRequest containerBundleReportQueryRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerBundleReportQueryRequest ContainerBundleReportQueryRequest {
            get {
                return this.containerBundleReportQueryRequestField;
            }
            set {
                this.containerBundleReportQueryRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class ContainerManifestCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ContainerManifestCreateRequest containerManifestCreateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerManifestCreateRequest ContainerManifestCreateRequest {
            get {
                return this.containerManifestCreateRequestField;
            }
            set {
                this.containerManifestCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class ContainerManifestCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string shipperContainerManifestIDField;
        
        private containerManifestType[] containerField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private string maildatJobIDField;
        
        private string userLicenseCodeField;
        
        private string consigneeContentIDField;
        
        private string consigneeApptIDField;
        
        private System.DateTime scheduleDateTimeField;
        
        private bool scheduleDateTimeFieldSpecified;
        
        /// <remarks/>
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ShipperContainerManifestID {
            get {
                return this.shipperContainerManifestIDField;
            }
            set {
                this.shipperContainerManifestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Container")]
        public containerManifestType[] Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime ScheduleDateTime {
            get {
                return this.scheduleDateTimeField;
            }
            set {
                this.scheduleDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleDateTimeSpecified {
            get {
                return this.scheduleDateTimeFieldSpecified;
            }
            set {
                this.scheduleDateTimeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class ContainerManifestUpdateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ContainerManifestUpdateRequest containerManifestUpdateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerManifestUpdateRequest ContainerManifestUpdateRequest {
            get {
                return this.containerManifestUpdateRequestField;
            }
            set {
                this.containerManifestUpdateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class ContainerManifestUpdateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string consigneeContainerManifestIDField;
        
        private string shipperContainerManifestIDField;
        
        private containerManifestType[] containerField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private string maildatJobIDField;
        
        private string userLicenseCodeField;
        
        private string consigneeContentIDField;
        
        private string consigneeApptIDField;
        
        private System.DateTime scheduleDateTimeField;
        
        private bool scheduleDateTimeFieldSpecified;
        
        /// <remarks/>
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ConsigneeContainerManifestID {
            get {
                return this.consigneeContainerManifestIDField;
            }
            set {
                this.consigneeContainerManifestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ShipperContainerManifestID {
            get {
                return this.shipperContainerManifestIDField;
            }
            set {
                this.shipperContainerManifestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Container")]
        public containerManifestType[] Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime ScheduleDateTime {
            get {
                return this.scheduleDateTimeField;
            }
            set {
                this.scheduleDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleDateTimeSpecified {
            get {
                return this.scheduleDateTimeFieldSpecified;
            }
            set {
                this.scheduleDateTimeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class ContainerManifestCancelRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ContainerManifestCancelRequest containerManifestCancelRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerManifestCancelRequest ContainerManifestCancelRequest {
            get {
                return this.containerManifestCancelRequestField;
            }
            set {
                this.containerManifestCancelRequestField = value;
            }
        }
    }
}
