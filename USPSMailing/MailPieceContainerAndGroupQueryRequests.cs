#pragma warning disable 1591

namespace USPSMailing {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class MailPieceCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private MailPieceCreateRequest mailPieceCreateRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public MailPieceCreateRequest MailPieceCreateRequest {
            get {
                return this.mailPieceCreateRequestField;
            }
            set {
                this.mailPieceCreateRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class MailPieceCancelRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private mailPieceCancelType mailPieceCancelRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public mailPieceCancelType MailPieceCancelRequest {
            get {
                return this.mailPieceCancelRequestField;
            }
            set {
                this.mailPieceCancelRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class ContainerManifestCancelRequest {
        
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
        
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ConsigneeContainerManifestID {
            get {
                return this.consigneeContainerManifestIDField;
            }
            set {
                this.consigneeContainerManifestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ShipperContainerManifestID {
            get {
                return this.shipperContainerManifestIDField;
            }
            set {
                this.shipperContainerManifestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Container")]
        public containerManifestType[] Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime ScheduleDateTime {
            get {
                return this.scheduleDateTimeField;
            }
            set {
                this.scheduleDateTimeField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class MailingGroupQueryRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private MailingGroupQueryRequest mailingGroupQueryRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public MailingGroupQueryRequest MailingGroupQueryRequest {
            get {
                return this.mailingGroupQueryRequestField;
            }
            set {
                this.mailingGroupQueryRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class MailingGroupQueryRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class ContainerUpdateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private ContainerUpdateRequest containerUpdateRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerUpdateRequest ContainerUpdateRequest {
            get {
                return this.containerUpdateRequestField;
            }
            set {
                this.containerUpdateRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class ContainerUpdateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private summaryRecordUpdateType[] summaryRecordUpdateField;
        
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("SummaryRecordUpdate")]
        public summaryRecordUpdateType[] SummaryRecordUpdate {
            get {
                return this.summaryRecordUpdateField;
            }
            set {
                this.summaryRecordUpdateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class CustomerMailReportCreateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private CustomerMailReportCreateRequest customerMailReportCreateRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public CustomerMailReportCreateRequest CustomerMailReportCreateRequest {
            get {
                return this.customerMailReportCreateRequestField;
            }
            set {
                this.customerMailReportCreateRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class CustomerMailReportCreateRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string customerGroupIDField;
        
        private string mailingGroupIDField;
        
        private yesNo onePassPlannedOrActualField;
        
        private bool onePassPlannedOrActualFieldSpecified;
        
        private onePassOrTwoPassType onePassOrTwoPassField;
        
        private bool onePassOrTwoPassFieldSpecified;
        
        private customerMailReportInfoType[] customerMailReportInfoField;
        
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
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
        
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        public yesNo OnePassPlannedOrActual {
            get {
                return this.onePassPlannedOrActualField;
            }
            set {
                this.onePassPlannedOrActualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnePassPlannedOrActualSpecified {
            get {
                return this.onePassPlannedOrActualFieldSpecified;
            }
            set {
                this.onePassPlannedOrActualFieldSpecified = value;
            }
        }
        
        public onePassOrTwoPassType OnePassOrTwoPass {
            get {
                return this.onePassOrTwoPassField;
            }
            set {
                this.onePassOrTwoPassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnePassOrTwoPassSpecified {
            get {
                return this.onePassOrTwoPassFieldSpecified;
            }
            set {
                this.onePassOrTwoPassFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerMailReportInfo")]
        public customerMailReportInfoType[] CustomerMailReportInfo {
            get {
                return this.customerMailReportInfoField;
            }
            set {
                this.customerMailReportInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class EndCombinedMailingRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private EndCombinedMailingRequest endCombinedMailingRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public EndCombinedMailingRequest EndCombinedMailingRequest {
            get {
                return this.endCombinedMailingRequestField;
            }
            set {
                this.endCombinedMailingRequestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class EndCombinedMailingRequest {
        
        private participantIDType submittingPartyField;
        
        private submittingSoftwareType submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private string combinedMailingIDField;
        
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
        
        public participantIDType SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        public submittingSoftwareType SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CombinedMailingID {
            get {
                return this.combinedMailingIDField;
            }
            set {
                this.combinedMailingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified {
            get {
                return this.issueDateFieldSpecified;
            }
            set {
                this.issueDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string VolumeNumber {
            get {
                return this.volumeNumberField;
            }
            set {
                this.volumeNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CustomerReferenceID {
            get {
                return this.customerReferenceIDField;
            }
            set {
                this.customerReferenceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string AgencyCostCode {
            get {
                return this.agencyCostCodeField;
            }
            set {
                this.agencyCostCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PermitNumber {
            get {
                return this.permitNumberField;
            }
            set {
                this.permitNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public permitTypeType PermitType {
            get {
                return this.permitTypeField;
            }
            set {
                this.permitTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermitTypeSpecified {
            get {
                return this.permitTypeFieldSpecified;
            }
            set {
                this.permitTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PermitZip4 {
            get {
                return this.permitZip4Field;
            }
            set {
                this.permitZip4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PublicationNUmber {
            get {
                return this.publicationNUmberField;
            }
            set {
                this.publicationNUmberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public postagePaymentMethodType PostageStatementMethod {
            get {
                return this.postageStatementMethodField;
            }
            set {
                this.postageStatementMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementMethodSpecified {
            get {
                return this.postageStatementMethodFieldSpecified;
            }
            set {
                this.postageStatementMethodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public processingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    public class MailPieceUpdateRequest_262 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private MailPieceUpdateRequest mailPieceUpdateRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema")]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public MailPieceUpdateRequest MailPieceUpdateRequest {
            get {
                return this.mailPieceUpdateRequestField;
            }
            set {
                this.mailPieceUpdateRequestField = value;
            }
        }
    }
}

#pragma warning restore 1591
