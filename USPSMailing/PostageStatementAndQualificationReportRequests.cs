namespace USPSMailing {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class PostageStatementCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private PostageStatementCreateRequest postageStatementCreateRequestField;
        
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
        public PostageStatementCreateRequest PostageStatementCreateRequest {
            get {
                return this.postageStatementCreateRequestField;
            }
            set {
                this.postageStatementCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class PostageStatementCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private createPostageStatementType createPostageStatementField;
        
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
        public createPostageStatementType CreatePostageStatement {
            get {
                return this.createPostageStatementField;
            }
            set {
                this.createPostageStatementField = value;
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
    public partial class PostageStatementQueryRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private PostageStatementQueryRequest postageStatementQueryRequestField;
        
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
        public PostageStatementQueryRequest PostageStatementQueryRequest {
            get {
                return this.postageStatementQueryRequestField;
            }
            set {
                this.postageStatementQueryRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class PostageStatementQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("StatementID", DataType="nonNegativeInteger")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    public partial class PostageStatementStatusQueryRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private PostageStatementStatusQueryRequest postageStatementStatusQueryRequestField;
        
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
        public PostageStatementStatusQueryRequest PostageStatementStatusQueryRequest {
            get {
                return this.postageStatementStatusQueryRequestField;
            }
            set {
                this.postageStatementStatusQueryRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class PostageStatementStatusQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string statementIDField;
        
        private yesNo includeChildStatementField;
        
        private bool includeChildStatementFieldSpecified;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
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
        public string StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }
        
        /// <remarks/>
        public yesNo IncludeChildStatement {
            get {
                return this.includeChildStatementField;
            }
            set {
                this.includeChildStatementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeChildStatementSpecified {
            get {
                return this.includeChildStatementFieldSpecified;
            }
            set {
                this.includeChildStatementFieldSpecified = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class QualificationReportCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private QualificationReportCreateRequest qualificationReportCreateRequestField;
        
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
        public QualificationReportCreateRequest QualificationReportCreateRequest {
            get {
                return this.qualificationReportCreateRequestField;
            }
            set {
                this.qualificationReportCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class QualificationReportCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private onePassPlannedOrActualFlagType onePassPlannedOrActualFlagField;
        
        private bool onePassPlannedOrActualFlagFieldSpecified;
        
        private qualificationReportDataType qualificationReportField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private yesNo replaceField;
        
        private bool replaceFieldSpecified;
        
        private yesNo mixedMailFlagField;
        
        private string totalMessageCountField;
        
        private string totalDocVersionWithPermitBlocksCountField;
        
        private yesNo lastMessageField;
        
        private bool lastMessageFieldSpecified;
        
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
        public onePassPlannedOrActualFlagType OnePassPlannedOrActualFlag {
            get {
                return this.onePassPlannedOrActualFlagField;
            }
            set {
                this.onePassPlannedOrActualFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnePassPlannedOrActualFlagSpecified {
            get {
                return this.onePassPlannedOrActualFlagFieldSpecified;
            }
            set {
                this.onePassPlannedOrActualFlagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public qualificationReportDataType QualificationReport {
            get {
                return this.qualificationReportField;
            }
            set {
                this.qualificationReportField = value;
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
        public yesNo Replace {
            get {
                return this.replaceField;
            }
            set {
                this.replaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReplaceSpecified {
            get {
                return this.replaceFieldSpecified;
            }
            set {
                this.replaceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo MixedMailFlag {
            get {
                return this.mixedMailFlagField;
            }
            set {
                this.mixedMailFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string TotalMessageCount {
            get {
                return this.totalMessageCountField;
            }
            set {
                this.totalMessageCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string TotalDocVersionWithPermitBlocksCount {
            get {
                return this.totalDocVersionWithPermitBlocksCountField;
            }
            set {
                this.totalDocVersionWithPermitBlocksCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo LastMessage {
            get {
                return this.lastMessageField;
            }
            set {
                this.lastMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastMessageSpecified {
            get {
                return this.lastMessageFieldSpecified;
            }
            set {
                this.lastMessageFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public partial class QualificationReportQueryRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private QualificationReportQueryRequest qualificationReportQueryRequestField;
        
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
        public QualificationReportQueryRequest QualificationReportQueryRequest {
            get {
                return this.qualificationReportQueryRequestField;
            }
            set {
                this.qualificationReportQueryRequestField = value;
            }
        }
    }
}
