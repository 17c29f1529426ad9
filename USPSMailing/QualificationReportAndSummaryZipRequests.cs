namespace USPSMailing {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class QualificationReportQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string mailingFacilityField;
        
        private postageStatementStatusType postageStatementStatusField;
        
        private bool postageStatementStatusFieldSpecified;
        
        private qualificationReportClassType qualificationReportClassField;
        
        private bool qualificationReportClassFieldSpecified;
        
        private string customerQualificationReportIDField;
        
        private System.DateTime beginDateField;
        
        private bool beginDateFieldSpecified;
        
        private System.DateTime endDateField;
        
        private bool endDateFieldSpecified;
        
        private permitPublicationDataType preparerField;
        
        private permitPublicationDataType permitHolderField;
        
        private System.DateTime issueBeginDateField;
        
        private bool issueBeginDateFieldSpecified;
        
        private System.DateTime issueEndDateField;
        
        private bool issueEndDateFieldSpecified;
        
        private string issueNumberField;
        
        private string volumeNumberField;
        
        private string destinationFacilityZipField;
        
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
        public string MailingFacility {
            get {
                return this.mailingFacilityField;
            }
            set {
                this.mailingFacilityField = value;
            }
        }
        
        /// <remarks/>
        public postageStatementStatusType PostageStatementStatus {
            get {
                return this.postageStatementStatusField;
            }
            set {
                this.postageStatementStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementStatusSpecified {
            get {
                return this.postageStatementStatusFieldSpecified;
            }
            set {
                this.postageStatementStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public qualificationReportClassType QualificationReportClass {
            get {
                return this.qualificationReportClassField;
            }
            set {
                this.qualificationReportClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualificationReportClassSpecified {
            get {
                return this.qualificationReportClassFieldSpecified;
            }
            set {
                this.qualificationReportClassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CustomerQualificationReportID {
            get {
                return this.customerQualificationReportIDField;
            }
            set {
                this.customerQualificationReportIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDateSpecified {
            get {
                return this.beginDateFieldSpecified;
            }
            set {
                this.beginDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public permitPublicationDataType Preparer {
            get {
                return this.preparerField;
            }
            set {
                this.preparerField = value;
            }
        }
        
        /// <remarks/>
        public permitPublicationDataType PermitHolder {
            get {
                return this.permitHolderField;
            }
            set {
                this.permitHolderField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime IssueBeginDate {
            get {
                return this.issueBeginDateField;
            }
            set {
                this.issueBeginDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueBeginDateSpecified {
            get {
                return this.issueBeginDateFieldSpecified;
            }
            set {
                this.issueBeginDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime IssueEndDate {
            get {
                return this.issueEndDateField;
            }
            set {
                this.issueEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueEndDateSpecified {
            get {
                return this.issueEndDateFieldSpecified;
            }
            set {
                this.issueEndDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }
        
        /// <remarks/>
        public string VolumeNumber {
            get {
                return this.volumeNumberField;
            }
            set {
                this.volumeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationFacilityZip {
            get {
                return this.destinationFacilityZipField;
            }
            set {
                this.destinationFacilityZipField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class QualificationReportDetailCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private QualificationReportDetailCreateRequest qualificationReportDetailCreateRequestField;
        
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
        public QualificationReportDetailCreateRequest QualificationReportDetailCreateRequest {
            get {
                return this.qualificationReportDetailCreateRequestField;
            }
            set {
                this.qualificationReportDetailCreateRequestField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class QualificationReportDetailCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private onePassPlannedOrActualFlagType onePassPlannedOrActualFlagField;
        
        private bool onePassPlannedOrActualFlagFieldSpecified;
        
        private qualificationReportDetailDataType qualificationReportField;
        
        private campaignDataType[] campaignDataField;
        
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
        public qualificationReportDetailDataType QualificationReport {
            get {
                return this.qualificationReportField;
            }
            set {
                this.qualificationReportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CampaignData")]
        public campaignDataType[] CampaignData {
            get {
                return this.campaignDataField;
            }
            set {
                this.campaignDataField = value;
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
    public class QualificationReportSummaryCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private QualificationReportSummaryCreateRequest qualificationReportSummaryCreateRequestField;
        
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
        public QualificationReportSummaryCreateRequest QualificationReportSummaryCreateRequest {
            get {
                return this.qualificationReportSummaryCreateRequestField;
            }
            set {
                this.qualificationReportSummaryCreateRequestField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class QualificationReportSummaryCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private onePassPlannedOrActualFlagType onePassPlannedOrActualFlagField;
        
        private bool onePassPlannedOrActualFlagFieldSpecified;
        
        private qualificationReportSummaryDataType qualificationReportSummaryField;
        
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
        public qualificationReportSummaryDataType QualificationReportSummary {
            get {
                return this.qualificationReportSummaryField;
            }
            set {
                this.qualificationReportSummaryField = value;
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
    public class ReconciliationReportQueryRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ReconciliationReportQueryRequest reconciliationReportQueryRequestField;
        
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
        public ReconciliationReportQueryRequest ReconciliationReportQueryRequest {
            get {
                return this.reconciliationReportQueryRequestField;
            }
            set {
                this.reconciliationReportQueryRequestField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class ReconciliationReportQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private qualificationReportClassType qualificationReportClassField;
        
        private bool qualificationReportClassFieldSpecified;
        
        private System.DateTime beginDateField;
        
        private bool beginDateFieldSpecified;
        
        private System.DateTime endDateField;
        
        private bool endDateFieldSpecified;
        
        private permitPublicationDataType preparerField;
        
        private permitPublicationDataType permitHolderField;
        
        private System.DateTime issueBeginDateField;
        
        private bool issueBeginDateFieldSpecified;
        
        private System.DateTime issueEndDateField;
        
        private bool issueEndDateFieldSpecified;
        
        private string issueNumberField;
        
        private string volumeNumberField;
        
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
        public qualificationReportClassType QualificationReportClass {
            get {
                return this.qualificationReportClassField;
            }
            set {
                this.qualificationReportClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualificationReportClassSpecified {
            get {
                return this.qualificationReportClassFieldSpecified;
            }
            set {
                this.qualificationReportClassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDateSpecified {
            get {
                return this.beginDateFieldSpecified;
            }
            set {
                this.beginDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public permitPublicationDataType Preparer {
            get {
                return this.preparerField;
            }
            set {
                this.preparerField = value;
            }
        }
        
        /// <remarks/>
        public permitPublicationDataType PermitHolder {
            get {
                return this.permitHolderField;
            }
            set {
                this.permitHolderField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime IssueBeginDate {
            get {
                return this.issueBeginDateField;
            }
            set {
                this.issueBeginDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueBeginDateSpecified {
            get {
                return this.issueBeginDateFieldSpecified;
            }
            set {
                this.issueBeginDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime IssueEndDate {
            get {
                return this.issueEndDateField;
            }
            set {
                this.issueEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueEndDateSpecified {
            get {
                return this.issueEndDateFieldSpecified;
            }
            set {
                this.issueEndDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }
        
        /// <remarks/>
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
    public class SummaryZipDestinationReportCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private SummaryZipDestinationReportCreateRequest summaryZipDestinationReportCreateRequestField;
        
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
        public SummaryZipDestinationReportCreateRequest SummaryZipDestinationReportCreateRequest {
            get {
                return this.summaryZipDestinationReportCreateRequestField;
            }
            set {
                this.summaryZipDestinationReportCreateRequestField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class SummaryZipDestinationReportCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private yesNo onePassPlannedOrActualField;
        
        private bool onePassPlannedOrActualFieldSpecified;
        
        private onePassOrTwoPassType onePassOrTwoPassField;
        
        private bool onePassOrTwoPassFieldSpecified;
        
        private string[] entryPointZipField;
        
        private entryFacilityType[] entryFacilityTypeField;
        
        private summaryZipDestinationReportType[] summaryZipDestinationReportField;
        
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
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        /// <remarks/>
        public yesNo OnePassPlannedOrActual {
            get {
                return this.onePassPlannedOrActualField;
            }
            set {
                this.onePassPlannedOrActualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnePassPlannedOrActualSpecified {
            get {
                return this.onePassPlannedOrActualFieldSpecified;
            }
            set {
                this.onePassPlannedOrActualFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public onePassOrTwoPassType OnePassOrTwoPass {
            get {
                return this.onePassOrTwoPassField;
            }
            set {
                this.onePassOrTwoPassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnePassOrTwoPassSpecified {
            get {
                return this.onePassOrTwoPassFieldSpecified;
            }
            set {
                this.onePassOrTwoPassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EntryPointZip")]
        public string[] EntryPointZip {
            get {
                return this.entryPointZipField;
            }
            set {
                this.entryPointZipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EntryFacilityType")]
        public entryFacilityType[] EntryFacilityType {
            get {
                return this.entryFacilityTypeField;
            }
            set {
                this.entryFacilityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SummaryZipDestinationReport")]
        public summaryZipDestinationReportType[] SummaryZipDestinationReport {
            get {
                return this.summaryZipDestinationReportField;
            }
            set {
                this.summaryZipDestinationReportField = value;
            }
        }
    }
}
