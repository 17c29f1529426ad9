namespace USPSMailing {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class TMSDataLoggerQueryResponseQueryResults {
            private participantIDType submittingPartyField;
            
            private submittingSoftwareType submittingSoftwareField;
            
            private DataRecipient dataRecipientField;
            
            private string pushMessageIDField;
            
            private TMSDataLoggerQueryResponseQueryResultsTMSDataLoggerDetail tMSDataLoggerDetailField;
            
            private string messageGroupIDField;
            
            private string totalMessageCountField;
            
            private string messageSerialNumberField;
            
            private string transmittedRecordCountField;
            
            private string totalRecordsAcrossMessagesField;
            
            private yesNo lastMessageField;
            
            public TMSDataLoggerQueryResponseQueryResults() {
                this.lastMessageField = yesNo.No;
            }
            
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
            
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
            public DataRecipient DataRecipient {
                get {
                    return this.dataRecipientField;
                }
                set {
                    this.dataRecipientField = value;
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
            
            public TMSDataLoggerQueryResponseQueryResultsTMSDataLoggerDetail TMSDataLoggerDetail {
                get {
                    return this.tMSDataLoggerDetailField;
                }
                set {
                    this.tMSDataLoggerDetailField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
            public string MessageGroupID {
                get {
                    return this.messageGroupIDField;
                }
                set {
                    this.messageGroupIDField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", DataType="positiveInteger")]
            public string TotalMessageCount {
                get {
                    return this.totalMessageCountField;
                }
                set {
                    this.totalMessageCountField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", DataType="positiveInteger")]
            public string MessageSerialNumber {
                get {
                    return this.messageSerialNumberField;
                }
                set {
                    this.messageSerialNumberField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", DataType="positiveInteger")]
            public string TransmittedRecordCount {
                get {
                    return this.transmittedRecordCountField;
                }
                set {
                    this.transmittedRecordCountField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs", DataType="positiveInteger")]
            public string TotalRecordsAcrossMessages {
                get {
                    return this.totalRecordsAcrossMessagesField;
                }
                set {
                    this.totalRecordsAcrossMessagesField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
            [System.ComponentModel.DefaultValueAttribute(yesNo.No)]
            public yesNo LastMessage {
                get {
                    return this.lastMessageField;
                }
                set {
                    this.lastMessageField = value;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class DataRecipient {
            
            private string cRIDField;
            
            private roleType roleField;
            
            public string CRID {
                get {
                    return this.cRIDField;
                }
                set {
                    this.cRIDField = value;
                }
            }
            
            public roleType Role {
                get {
                    return this.roleField;
                }
                set {
                    this.roleField = value;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class TMSDataLoggerQueryResponseQueryResultsTMSDataLoggerDetail {
            
            private string cSAIDField;
            
            private string cSATripIDField;
            
            private tMSDataLoggerDetailType[] tMSDataDetailBlockField;
            
            public string CSAID {
                get {
                    return this.cSAIDField;
                }
                set {
                    this.cSAIDField = value;
                }
            }
            
            public string CSATripID {
                get {
                    return this.cSATripIDField;
                }
                set {
                    this.cSATripIDField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("TMSDataDetailBlock")]
            public tMSDataLoggerDetailType[] TMSDataDetailBlock {
                get {
                    return this.tMSDataDetailBlockField;
                }
                set {
                    this.tMSDataDetailBlockField = value;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class messageResponseRetrievalRequestType {
            
            private string trackingIDField;
            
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
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class MessageResponseRetrievalRequest {
            
            private participantIDType submittingPartyField;
            
            private submittingSoftwareType submittingSoftwareField;
            
            private messageResponseRetrievalRequestType[] messageResponseField;
            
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
            
            [System.Xml.Serialization.XmlElementAttribute("MessageResponse")]
            public messageResponseRetrievalRequestType[] MessageResponse {
                get {
                    return this.messageResponseField;
                }
                set {
                    this.messageResponseField = value;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class BeginCombinedMailingRequest_262 {
            
            private AuthenticationInfoType authenticationInfoField;
            
            private BeginCombinedMailingRequest beginCombinedMailingRequestField;
            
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
            public BeginCombinedMailingRequest BeginCombinedMailingRequest {
                get {
                    return this.beginCombinedMailingRequestField;
                }
                set {
                    this.beginCombinedMailingRequestField = value;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class BeginCombinedMailingRequest {
            
            private participantIDType submittingPartyField;
            
            private submittingSoftwareType submittingSoftwareField;
            
            private string submitterTrackingIDField;
            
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class BundleDetailCancelRequest_262 {
            
            private AuthenticationInfoType authenticationInfoField;
            
            private BundleDetailCancelRequest bundleDetailCancelRequestField;
            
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
            public BundleDetailCancelRequest BundleDetailCancelRequest {
                get {
                    return this.bundleDetailCancelRequestField;
                }
                set {
                    this.bundleDetailCancelRequestField = value;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class BundleDetailCancelRequest {
            
            private participantIDType submittingPartyField;
            
            private submittingSoftwareType submittingSoftwareField;
            
            private string submitterTrackingIDField;
            
            private string[] itemsField;
            
            private ItemsChoiceType21[] itemsElementNameField;
            
            private string[] containerIDField;
            
            private string[] bundleIDField;
            
            private string customerGroupIDField;
            
            private string mailingGroupIDField;
            
            private string maildatJobIDField;
            
            private string userLicenseCodeField;
            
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
            public ItemsChoiceType21[] ItemsElementName {
                get {
                    return this.itemsElementNameField;
                }
                set {
                    this.itemsElementNameField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ContainerID")]
            public string[] ContainerID {
                get {
                    return this.containerIDField;
                }
                set {
                    this.containerIDField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("BundleID")]
            public string[] BundleID {
                get {
                    return this.bundleIDField;
                }
                set {
                    this.bundleIDField = value;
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
            public string MaildatJobID {
                get {
                    return this.maildatJobIDField;
                }
                set {
                    this.maildatJobIDField = value;
                }
            }
            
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class BundleDetailCreateRequest_262 {
            
            private AuthenticationInfoType authenticationInfoField;
            
            private BundleDetailCreateRequest bundleDetailCreateRequestField;
            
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
            public BundleDetailCreateRequest BundleDetailCreateRequest {
                get {
                    return this.bundleDetailCreateRequestField;
                }
                set {
                    this.bundleDetailCreateRequestField = value;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class CloseMailingGroupRequest_262 {
            
            private AuthenticationInfoType authenticationInfoField;
            
            private CloseMailingGroupRequest closeMailingGroupRequestField;
            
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
            public CloseMailingGroupRequest CloseMailingGroupRequest {
                get {
                    return this.closeMailingGroupRequestField;
                }
                set {
                    this.closeMailingGroupRequestField = value;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class CloseMailingGroupRequest {
            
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

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public partial class ConsolidatedPeriodicalStatementCreateRequest_262 {
            
            private AuthenticationInfoType authenticationInfoField;
            
            private ConsolidatedPeriodicalStatementCreateRequest consolidatedPeriodicalStatementCreateRequestField;
            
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
            public ConsolidatedPeriodicalStatementCreateRequest ConsolidatedPeriodicalStatementCreateRequest {
                get {
                    return this.consolidatedPeriodicalStatementCreateRequestField;
                }
                set {
                    this.consolidatedPeriodicalStatementCreateRequestField = value;
                }
            }
        }
}
