namespace USPSMailing {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MailingServiceSOAP", Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(queryErrorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(palletHandoffInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSQContainerDetailDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(containerStatusInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(containerInfoDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMcbPieceScanInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IMcbAndIMtbPieceScanInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MPSRBlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MPSVisIncludedInScanRecFlagType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MPSVisResultOptionsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(scanEventType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(STCForContainerOrTrayType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(manifestMailPieceSummaryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(manifestPieceListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(manifestMailPieceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(manifestMailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(mailPieceRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(informedDeliveryCampaignDeleteRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(informedDeliveryCampaignCreateRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(containerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(abstractPostageStatementDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(abstractPeriodicalStatementDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(invoiceRequestHeaderInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(abstractInternationalPostageStatementDataType))]
    public class MailingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback MessageResponseRetrieval_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback BeginCombinedMailing_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback BundleDetailCancel_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback BundleDetailCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseMailingGroup_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsolidatedPeriodicalStatementCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerBundleReportCancel_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerBundleReportCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerBundleReportQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerManifestCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerManifestUpdate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerManifestCancel_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerUpdate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerMailReportCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback EndCombinedMailing_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingGroupQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback MailPieceCancel_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback MailPieceCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback MailPieceUpdate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenMailingGroup_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMessageQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback PeriodicalStatementCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback PeriodicalStatementQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback PostageStatementCancel_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback PostageStatementCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback PostageStatementQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback PostageStatementStatusQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback QualificationReportCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback QualificationReportQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback QualificationReportDetailCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback QualificationReportSummaryCreate_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReconciliationReportQuery_262OperationCompleted;
        
        private System.Threading.SendOrPostCallback SummaryZipDestinationReportCreate_262OperationCompleted;
        
        /// <remarks/>
        public MailingService() {
            this.Url = "https://p1webservices.uspspostalone.com/Mailing/WebServices";
        }
        
        /// <remarks/>
        public event MessageResponseRetrieval_262CompletedEventHandler MessageResponseRetrieval_262Completed;
        
        /// <remarks/>
        public event BeginCombinedMailing_262CompletedEventHandler BeginCombinedMailing_262Completed;
        
        /// <remarks/>
        public event BundleDetailCancel_262CompletedEventHandler BundleDetailCancel_262Completed;
        
        /// <remarks/>
        public event BundleDetailCreate_262CompletedEventHandler BundleDetailCreate_262Completed;
        
        /// <remarks/>
        public event CloseMailingGroup_262CompletedEventHandler CloseMailingGroup_262Completed;
        
        /// <remarks/>
        public event ConsolidatedPeriodicalStatementCreate_262CompletedEventHandler ConsolidatedPeriodicalStatementCreate_262Completed;
        
        /// <remarks/>
        public event ContainerBundleReportCancel_262CompletedEventHandler ContainerBundleReportCancel_262Completed;
        
        /// <remarks/>
        public event ContainerBundleReportCreate_262CompletedEventHandler ContainerBundleReportCreate_262Completed;
        
        /// <remarks/>
        public event ContainerBundleReportQuery_262CompletedEventHandler ContainerBundleReportQuery_262Completed;
        
        /// <remarks/>
        public event ContainerManifestCreate_262CompletedEventHandler ContainerManifestCreate_262Completed;
        
        /// <remarks/>
        public event ContainerManifestUpdate_262CompletedEventHandler ContainerManifestUpdate_262Completed;
        
        /// <remarks/>
        public event ContainerManifestCancel_262CompletedEventHandler ContainerManifestCancel_262Completed;
        
        /// <remarks/>
        public event ContainerUpdate_262CompletedEventHandler ContainerUpdate_262Completed;
        
        /// <remarks/>
        public event CustomerMailReportCreate_262CompletedEventHandler CustomerMailReportCreate_262Completed;
        
        /// <remarks/>
        public event EndCombinedMailing_262CompletedEventHandler EndCombinedMailing_262Completed;
        
        /// <remarks/>
        public event MailingGroupQuery_262CompletedEventHandler MailingGroupQuery_262Completed;
        
        /// <remarks/>
        public event MailPieceCancel_262CompletedEventHandler MailPieceCancel_262Completed;
        
        /// <remarks/>
        public event MailPieceCreate_262CompletedEventHandler MailPieceCreate_262Completed;
        
        /// <remarks/>
        public event MailPieceUpdate_262CompletedEventHandler MailPieceUpdate_262Completed;
        
        /// <remarks/>
        public event OpenMailingGroup_262CompletedEventHandler OpenMailingGroup_262Completed;
        
        /// <remarks/>
        public event PaymentMessageQuery_262CompletedEventHandler PaymentMessageQuery_262Completed;
        
        /// <remarks/>
        public event PeriodicalStatementCreate_262CompletedEventHandler PeriodicalStatementCreate_262Completed;
        
        /// <remarks/>
        public event PeriodicalStatementQuery_262CompletedEventHandler PeriodicalStatementQuery_262Completed;
        
        /// <remarks/>
        public event PostageStatementCancel_262CompletedEventHandler PostageStatementCancel_262Completed;
        
        /// <remarks/>
        public event PostageStatementCreate_262CompletedEventHandler PostageStatementCreate_262Completed;
        
        /// <remarks/>
        public event PostageStatementQuery_262CompletedEventHandler PostageStatementQuery_262Completed;
        
        /// <remarks/>
        public event PostageStatementStatusQuery_262CompletedEventHandler PostageStatementStatusQuery_262Completed;
        
        /// <remarks/>
        public event QualificationReportCreate_262CompletedEventHandler QualificationReportCreate_262Completed;
        
        /// <remarks/>
        public event QualificationReportQuery_262CompletedEventHandler QualificationReportQuery_262Completed;
        
        /// <remarks/>
        public event QualificationReportDetailCreate_262CompletedEventHandler QualificationReportDetailCreate_262Completed;
        
        /// <remarks/>
        public event QualificationReportSummaryCreate_262CompletedEventHandler QualificationReportSummaryCreate_262Completed;
        
        /// <remarks/>
        public event ReconciliationReportQuery_262CompletedEventHandler ReconciliationReportQuery_262Completed;
        
        /// <remarks/>
        public event SummaryZipDestinationReportCreate_262CompletedEventHandler SummaryZipDestinationReportCreate_262Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/MessageResponseRetrieval", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("MessageResponseRetrievalAccept", typeof(messageResponseRetrievalResponseType), IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("MessageResponseRetrievalReject", typeof(messageResponseNotAvailableResponseType), IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("MessageResponseRetrievalResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml")]
        public object[] MessageResponseRetrieval_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] MessageResponseRetrievalRequest_262 MessageResponseRetrievalRequest_262) {
            return ((object[])(this.Invoke("MessageResponseRetrieval_262", new object[] {
                        MessageResponseRetrievalRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMessageResponseRetrieval_262(MessageResponseRetrievalRequest_262 MessageResponseRetrievalRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MessageResponseRetrieval_262", new object[] {
                        MessageResponseRetrievalRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndMessageResponseRetrieval_262(System.IAsyncResult asyncResult) {
            return ((object[])(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void MessageResponseRetrieval_262Async(MessageResponseRetrievalRequest_262 MessageResponseRetrievalRequest_262) {
            this.MessageResponseRetrieval_262Async(MessageResponseRetrievalRequest_262, null);
        }
        
        /// <remarks/>
        public void MessageResponseRetrieval_262Async(MessageResponseRetrievalRequest_262 MessageResponseRetrievalRequest_262, object userState) {
            if ((this.MessageResponseRetrieval_262OperationCompleted == null)) {
                this.MessageResponseRetrieval_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageResponseRetrieval_262OperationCompleted);
            }
            this.InvokeAsync("MessageResponseRetrieval_262", new object[] {
                        MessageResponseRetrievalRequest_262}, this.MessageResponseRetrieval_262OperationCompleted, userState);
        }
        
        private void OnMessageResponseRetrieval_262OperationCompleted(object arg) {
            if ((this.MessageResponseRetrieval_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageResponseRetrieval_262Completed(this, new MessageResponseRetrieval_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/BeginCombinedMailing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BeginCombinedMailingResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public BeginCombinedMailingResponse BeginCombinedMailing_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] BeginCombinedMailingRequest_262 BeginCombinedMailingRequest_262) {
            return ((BeginCombinedMailingResponse)(this.Invoke("BeginCombinedMailing_262", new object[] {
                        BeginCombinedMailingRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBeginCombinedMailing_262(BeginCombinedMailingRequest_262 BeginCombinedMailingRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BeginCombinedMailing_262", new object[] {
                        BeginCombinedMailingRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public BeginCombinedMailingResponse EndBeginCombinedMailing_262(System.IAsyncResult asyncResult) {
            return ((BeginCombinedMailingResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void BeginCombinedMailing_262Async(BeginCombinedMailingRequest_262 BeginCombinedMailingRequest_262) {
            this.BeginCombinedMailing_262Async(BeginCombinedMailingRequest_262, null);
        }
        
        /// <remarks/>
        public void BeginCombinedMailing_262Async(BeginCombinedMailingRequest_262 BeginCombinedMailingRequest_262, object userState) {
            if ((this.BeginCombinedMailing_262OperationCompleted == null)) {
                this.BeginCombinedMailing_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBeginCombinedMailing_262OperationCompleted);
            }
            this.InvokeAsync("BeginCombinedMailing_262", new object[] {
                        BeginCombinedMailingRequest_262}, this.BeginCombinedMailing_262OperationCompleted, userState);
        }
        
        private void OnBeginCombinedMailing_262OperationCompleted(object arg) {
            if ((this.BeginCombinedMailing_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BeginCombinedMailing_262Completed(this, new BeginCombinedMailing_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/BundleDetailCancel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BundleDetailCancelResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public BundleDetailCancelResponse BundleDetailCancel_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] BundleDetailCancelRequest_262 BundleDetailCancelRequest_262) {
            return ((BundleDetailCancelResponse)(this.Invoke("BundleDetailCancel_262", new object[] {
                        BundleDetailCancelRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBundleDetailCancel_262(BundleDetailCancelRequest_262 BundleDetailCancelRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BundleDetailCancel_262", new object[] {
                        BundleDetailCancelRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public BundleDetailCancelResponse EndBundleDetailCancel_262(System.IAsyncResult asyncResult) {
            return ((BundleDetailCancelResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void BundleDetailCancel_262Async(BundleDetailCancelRequest_262 BundleDetailCancelRequest_262) {
            this.BundleDetailCancel_262Async(BundleDetailCancelRequest_262, null);
        }
        
        /// <remarks/>
        public void BundleDetailCancel_262Async(BundleDetailCancelRequest_262 BundleDetailCancelRequest_262, object userState) {
            if ((this.BundleDetailCancel_262OperationCompleted == null)) {
                this.BundleDetailCancel_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBundleDetailCancel_262OperationCompleted);
            }
            this.InvokeAsync("BundleDetailCancel_262", new object[] {
                        BundleDetailCancelRequest_262}, this.BundleDetailCancel_262OperationCompleted, userState);
        }
        
        private void OnBundleDetailCancel_262OperationCompleted(object arg) {
            if ((this.BundleDetailCancel_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BundleDetailCancel_262Completed(this, new BundleDetailCancel_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/BundleDetailCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BundleDetailCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public BundleDetailCreateResponse BundleDetailCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] BundleDetailCreateRequest_262 BundleDetailCreateRequest_262) {
            return ((BundleDetailCreateResponse)(this.Invoke("BundleDetailCreate_262", new object[] {
                        BundleDetailCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBundleDetailCreate_262(BundleDetailCreateRequest_262 BundleDetailCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BundleDetailCreate_262", new object[] {
                        BundleDetailCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public BundleDetailCreateResponse EndBundleDetailCreate_262(System.IAsyncResult asyncResult) {
            return ((BundleDetailCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void BundleDetailCreate_262Async(BundleDetailCreateRequest_262 BundleDetailCreateRequest_262) {
            this.BundleDetailCreate_262Async(BundleDetailCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void BundleDetailCreate_262Async(BundleDetailCreateRequest_262 BundleDetailCreateRequest_262, object userState) {
            if ((this.BundleDetailCreate_262OperationCompleted == null)) {
                this.BundleDetailCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBundleDetailCreate_262OperationCompleted);
            }
            this.InvokeAsync("BundleDetailCreate_262", new object[] {
                        BundleDetailCreateRequest_262}, this.BundleDetailCreate_262OperationCompleted, userState);
        }
        
        private void OnBundleDetailCreate_262OperationCompleted(object arg) {
            if ((this.BundleDetailCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BundleDetailCreate_262Completed(this, new BundleDetailCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/CloseMailingGroup", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CloseMailingGroupResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public CloseMailingGroupResponse CloseMailingGroup_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] CloseMailingGroupRequest_262 CloseMailingGroupRequest_262) {
            return ((CloseMailingGroupResponse)(this.Invoke("CloseMailingGroup_262", new object[] {
                        CloseMailingGroupRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCloseMailingGroup_262(CloseMailingGroupRequest_262 CloseMailingGroupRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CloseMailingGroup_262", new object[] {
                        CloseMailingGroupRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public CloseMailingGroupResponse EndCloseMailingGroup_262(System.IAsyncResult asyncResult) {
            return ((CloseMailingGroupResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void CloseMailingGroup_262Async(CloseMailingGroupRequest_262 CloseMailingGroupRequest_262) {
            this.CloseMailingGroup_262Async(CloseMailingGroupRequest_262, null);
        }
        
        /// <remarks/>
        public void CloseMailingGroup_262Async(CloseMailingGroupRequest_262 CloseMailingGroupRequest_262, object userState) {
            if ((this.CloseMailingGroup_262OperationCompleted == null)) {
                this.CloseMailingGroup_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseMailingGroup_262OperationCompleted);
            }
            this.InvokeAsync("CloseMailingGroup_262", new object[] {
                        CloseMailingGroupRequest_262}, this.CloseMailingGroup_262OperationCompleted, userState);
        }
        
        private void OnCloseMailingGroup_262OperationCompleted(object arg) {
            if ((this.CloseMailingGroup_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseMailingGroup_262Completed(this, new CloseMailingGroup_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ConsolidatedPeriodicalStatemen" +
            "tCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConsolidatedPeriodicalStatementCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ConsolidatedPeriodicalStatementCreateResponse ConsolidatedPeriodicalStatementCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ConsolidatedPeriodicalStatementCreateRequest_262 ConsolidatedPeriodicalStatementCreateRequest_262) {
            return ((ConsolidatedPeriodicalStatementCreateResponse)(this.Invoke("ConsolidatedPeriodicalStatementCreate_262", new object[] {
                        ConsolidatedPeriodicalStatementCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsolidatedPeriodicalStatementCreate_262(ConsolidatedPeriodicalStatementCreateRequest_262 ConsolidatedPeriodicalStatementCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsolidatedPeriodicalStatementCreate_262", new object[] {
                        ConsolidatedPeriodicalStatementCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConsolidatedPeriodicalStatementCreateResponse EndConsolidatedPeriodicalStatementCreate_262(System.IAsyncResult asyncResult) {
            return ((ConsolidatedPeriodicalStatementCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ConsolidatedPeriodicalStatementCreate_262Async(ConsolidatedPeriodicalStatementCreateRequest_262 ConsolidatedPeriodicalStatementCreateRequest_262) {
            this.ConsolidatedPeriodicalStatementCreate_262Async(ConsolidatedPeriodicalStatementCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void ConsolidatedPeriodicalStatementCreate_262Async(ConsolidatedPeriodicalStatementCreateRequest_262 ConsolidatedPeriodicalStatementCreateRequest_262, object userState) {
            if ((this.ConsolidatedPeriodicalStatementCreate_262OperationCompleted == null)) {
                this.ConsolidatedPeriodicalStatementCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsolidatedPeriodicalStatementCreate_262OperationCompleted);
            }
            this.InvokeAsync("ConsolidatedPeriodicalStatementCreate_262", new object[] {
                        ConsolidatedPeriodicalStatementCreateRequest_262}, this.ConsolidatedPeriodicalStatementCreate_262OperationCompleted, userState);
        }
        
        private void OnConsolidatedPeriodicalStatementCreate_262OperationCompleted(object arg) {
            if ((this.ConsolidatedPeriodicalStatementCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsolidatedPeriodicalStatementCreate_262Completed(this, new ConsolidatedPeriodicalStatementCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ContainerBundleReportCancel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainerBundleReportCancelResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerBundleReportCancelResponse ContainerBundleReportCancel_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ContainerBundleReportCancelRequest_262 ContainerBundleReportCancelRequest_262) {
            return ((ContainerBundleReportCancelResponse)(this.Invoke("ContainerBundleReportCancel_262", new object[] {
                        ContainerBundleReportCancelRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginContainerBundleReportCancel_262(ContainerBundleReportCancelRequest_262 ContainerBundleReportCancelRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContainerBundleReportCancel_262", new object[] {
                        ContainerBundleReportCancelRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContainerBundleReportCancelResponse EndContainerBundleReportCancel_262(System.IAsyncResult asyncResult) {
            return ((ContainerBundleReportCancelResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ContainerBundleReportCancel_262Async(ContainerBundleReportCancelRequest_262 ContainerBundleReportCancelRequest_262) {
            this.ContainerBundleReportCancel_262Async(ContainerBundleReportCancelRequest_262, null);
        }
        
        /// <remarks/>
        public void ContainerBundleReportCancel_262Async(ContainerBundleReportCancelRequest_262 ContainerBundleReportCancelRequest_262, object userState) {
            if ((this.ContainerBundleReportCancel_262OperationCompleted == null)) {
                this.ContainerBundleReportCancel_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnContainerBundleReportCancel_262OperationCompleted);
            }
            this.InvokeAsync("ContainerBundleReportCancel_262", new object[] {
                        ContainerBundleReportCancelRequest_262}, this.ContainerBundleReportCancel_262OperationCompleted, userState);
        }
        
        private void OnContainerBundleReportCancel_262OperationCompleted(object arg) {
            if ((this.ContainerBundleReportCancel_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContainerBundleReportCancel_262Completed(this, new ContainerBundleReportCancel_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ContainerBundleReportCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainerBundleReportCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerBundleReportCreateResponse ContainerBundleReportCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ContainerBundleReportCreateRequest_262 ContainerBundleReportCreateRequest_262) {
            return ((ContainerBundleReportCreateResponse)(this.Invoke("ContainerBundleReportCreate_262", new object[] {
                        ContainerBundleReportCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginContainerBundleReportCreate_262(ContainerBundleReportCreateRequest_262 ContainerBundleReportCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContainerBundleReportCreate_262", new object[] {
                        ContainerBundleReportCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContainerBundleReportCreateResponse EndContainerBundleReportCreate_262(System.IAsyncResult asyncResult) {
            return ((ContainerBundleReportCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ContainerBundleReportCreate_262Async(ContainerBundleReportCreateRequest_262 ContainerBundleReportCreateRequest_262) {
            this.ContainerBundleReportCreate_262Async(ContainerBundleReportCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void ContainerBundleReportCreate_262Async(ContainerBundleReportCreateRequest_262 ContainerBundleReportCreateRequest_262, object userState) {
            if ((this.ContainerBundleReportCreate_262OperationCompleted == null)) {
                this.ContainerBundleReportCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnContainerBundleReportCreate_262OperationCompleted);
            }
            this.InvokeAsync("ContainerBundleReportCreate_262", new object[] {
                        ContainerBundleReportCreateRequest_262}, this.ContainerBundleReportCreate_262OperationCompleted, userState);
        }
        
        private void OnContainerBundleReportCreate_262OperationCompleted(object arg) {
            if ((this.ContainerBundleReportCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContainerBundleReportCreate_262Completed(this, new ContainerBundleReportCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ContainerBundleReportQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainerBundleReportQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerBundleReportQueryResponse ContainerBundleReportQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ContainerBundleReportQueryRequest_262 ContainerBundleReportQueryRequest_262) {
            return ((ContainerBundleReportQueryResponse)(this.Invoke("ContainerBundleReportQuery_262", new object[] {
                        ContainerBundleReportQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginContainerBundleReportQuery_262(ContainerBundleReportQueryRequest_262 ContainerBundleReportQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContainerBundleReportQuery_262", new object[] {
                        ContainerBundleReportQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContainerBundleReportQueryResponse EndContainerBundleReportQuery_262(System.IAsyncResult asyncResult) {
            return ((ContainerBundleReportQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ContainerBundleReportQuery_262Async(ContainerBundleReportQueryRequest_262 ContainerBundleReportQueryRequest_262) {
            this.ContainerBundleReportQuery_262Async(ContainerBundleReportQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void ContainerBundleReportQuery_262Async(ContainerBundleReportQueryRequest_262 ContainerBundleReportQueryRequest_262, object userState) {
            if ((this.ContainerBundleReportQuery_262OperationCompleted == null)) {
                this.ContainerBundleReportQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnContainerBundleReportQuery_262OperationCompleted);
            }
            this.InvokeAsync("ContainerBundleReportQuery_262", new object[] {
                        ContainerBundleReportQueryRequest_262}, this.ContainerBundleReportQuery_262OperationCompleted, userState);
        }
        
        private void OnContainerBundleReportQuery_262OperationCompleted(object arg) {
            if ((this.ContainerBundleReportQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContainerBundleReportQuery_262Completed(this, new ContainerBundleReportQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ContainerManifestCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainerManifestCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerManifestCreateResponse ContainerManifestCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ContainerManifestCreateRequest_262 ContainerManifestCreateRequest_262) {
            return ((ContainerManifestCreateResponse)(this.Invoke("ContainerManifestCreate_262", new object[] {
                        ContainerManifestCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginContainerManifestCreate_262(ContainerManifestCreateRequest_262 ContainerManifestCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContainerManifestCreate_262", new object[] {
                        ContainerManifestCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContainerManifestCreateResponse EndContainerManifestCreate_262(System.IAsyncResult asyncResult) {
            return ((ContainerManifestCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ContainerManifestCreate_262Async(ContainerManifestCreateRequest_262 ContainerManifestCreateRequest_262) {
            this.ContainerManifestCreate_262Async(ContainerManifestCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void ContainerManifestCreate_262Async(ContainerManifestCreateRequest_262 ContainerManifestCreateRequest_262, object userState) {
            if ((this.ContainerManifestCreate_262OperationCompleted == null)) {
                this.ContainerManifestCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnContainerManifestCreate_262OperationCompleted);
            }
            this.InvokeAsync("ContainerManifestCreate_262", new object[] {
                        ContainerManifestCreateRequest_262}, this.ContainerManifestCreate_262OperationCompleted, userState);
        }
        
        private void OnContainerManifestCreate_262OperationCompleted(object arg) {
            if ((this.ContainerManifestCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContainerManifestCreate_262Completed(this, new ContainerManifestCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ContainerManifestUpdate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainerManifestUpdateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerManifestUpdateResponse ContainerManifestUpdate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ContainerManifestUpdateRequest_262 ContainerManifestUpdateRequest_262) {
            return ((ContainerManifestUpdateResponse)(this.Invoke("ContainerManifestUpdate_262", new object[] {
                        ContainerManifestUpdateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginContainerManifestUpdate_262(ContainerManifestUpdateRequest_262 ContainerManifestUpdateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContainerManifestUpdate_262", new object[] {
                        ContainerManifestUpdateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContainerManifestUpdateResponse EndContainerManifestUpdate_262(System.IAsyncResult asyncResult) {
            return ((ContainerManifestUpdateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ContainerManifestUpdate_262Async(ContainerManifestUpdateRequest_262 ContainerManifestUpdateRequest_262) {
            this.ContainerManifestUpdate_262Async(ContainerManifestUpdateRequest_262, null);
        }
        
        /// <remarks/>
        public void ContainerManifestUpdate_262Async(ContainerManifestUpdateRequest_262 ContainerManifestUpdateRequest_262, object userState) {
            if ((this.ContainerManifestUpdate_262OperationCompleted == null)) {
                this.ContainerManifestUpdate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnContainerManifestUpdate_262OperationCompleted);
            }
            this.InvokeAsync("ContainerManifestUpdate_262", new object[] {
                        ContainerManifestUpdateRequest_262}, this.ContainerManifestUpdate_262OperationCompleted, userState);
        }
        
        private void OnContainerManifestUpdate_262OperationCompleted(object arg) {
            if ((this.ContainerManifestUpdate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContainerManifestUpdate_262Completed(this, new ContainerManifestUpdate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ContainerManifestCancel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainerManifestCancelResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerManifestCancelResponse ContainerManifestCancel_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ContainerManifestCancelRequest_262 ContainerManifestCancelRequest_262) {
            return ((ContainerManifestCancelResponse)(this.Invoke("ContainerManifestCancel_262", new object[] {
                        ContainerManifestCancelRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginContainerManifestCancel_262(ContainerManifestCancelRequest_262 ContainerManifestCancelRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContainerManifestCancel_262", new object[] {
                        ContainerManifestCancelRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContainerManifestCancelResponse EndContainerManifestCancel_262(System.IAsyncResult asyncResult) {
            return ((ContainerManifestCancelResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ContainerManifestCancel_262Async(ContainerManifestCancelRequest_262 ContainerManifestCancelRequest_262) {
            this.ContainerManifestCancel_262Async(ContainerManifestCancelRequest_262, null);
        }
        
        /// <remarks/>
        public void ContainerManifestCancel_262Async(ContainerManifestCancelRequest_262 ContainerManifestCancelRequest_262, object userState) {
            if ((this.ContainerManifestCancel_262OperationCompleted == null)) {
                this.ContainerManifestCancel_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnContainerManifestCancel_262OperationCompleted);
            }
            this.InvokeAsync("ContainerManifestCancel_262", new object[] {
                        ContainerManifestCancelRequest_262}, this.ContainerManifestCancel_262OperationCompleted, userState);
        }
        
        private void OnContainerManifestCancel_262OperationCompleted(object arg) {
            if ((this.ContainerManifestCancel_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContainerManifestCancel_262Completed(this, new ContainerManifestCancel_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ContainerUpdate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainerUpdateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ContainerUpdateResponse ContainerUpdate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ContainerUpdateRequest_262 ContainerUpdateRequest_262) {
            return ((ContainerUpdateResponse)(this.Invoke("ContainerUpdate_262", new object[] {
                        ContainerUpdateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginContainerUpdate_262(ContainerUpdateRequest_262 ContainerUpdateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContainerUpdate_262", new object[] {
                        ContainerUpdateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ContainerUpdateResponse EndContainerUpdate_262(System.IAsyncResult asyncResult) {
            return ((ContainerUpdateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ContainerUpdate_262Async(ContainerUpdateRequest_262 ContainerUpdateRequest_262) {
            this.ContainerUpdate_262Async(ContainerUpdateRequest_262, null);
        }
        
        /// <remarks/>
        public void ContainerUpdate_262Async(ContainerUpdateRequest_262 ContainerUpdateRequest_262, object userState) {
            if ((this.ContainerUpdate_262OperationCompleted == null)) {
                this.ContainerUpdate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnContainerUpdate_262OperationCompleted);
            }
            this.InvokeAsync("ContainerUpdate_262", new object[] {
                        ContainerUpdateRequest_262}, this.ContainerUpdate_262OperationCompleted, userState);
        }
        
        private void OnContainerUpdate_262OperationCompleted(object arg) {
            if ((this.ContainerUpdate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContainerUpdate_262Completed(this, new ContainerUpdate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/CustomerMailReportCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CustomerMailReportCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public CustomerMailReportCreateResponse CustomerMailReportCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] CustomerMailReportCreateRequest_262 CustomerMailReportCreateRequest_262) {
            return ((CustomerMailReportCreateResponse)(this.Invoke("CustomerMailReportCreate_262", new object[] {
                        CustomerMailReportCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCustomerMailReportCreate_262(CustomerMailReportCreateRequest_262 CustomerMailReportCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CustomerMailReportCreate_262", new object[] {
                        CustomerMailReportCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomerMailReportCreateResponse EndCustomerMailReportCreate_262(System.IAsyncResult asyncResult) {
            return ((CustomerMailReportCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void CustomerMailReportCreate_262Async(CustomerMailReportCreateRequest_262 CustomerMailReportCreateRequest_262) {
            this.CustomerMailReportCreate_262Async(CustomerMailReportCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void CustomerMailReportCreate_262Async(CustomerMailReportCreateRequest_262 CustomerMailReportCreateRequest_262, object userState) {
            if ((this.CustomerMailReportCreate_262OperationCompleted == null)) {
                this.CustomerMailReportCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerMailReportCreate_262OperationCompleted);
            }
            this.InvokeAsync("CustomerMailReportCreate_262", new object[] {
                        CustomerMailReportCreateRequest_262}, this.CustomerMailReportCreate_262OperationCompleted, userState);
        }
        
        private void OnCustomerMailReportCreate_262OperationCompleted(object arg) {
            if ((this.CustomerMailReportCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerMailReportCreate_262Completed(this, new CustomerMailReportCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/EndCombinedMailing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EndCombinedMailingResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public EndCombinedMailingResponse EndCombinedMailing_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] EndCombinedMailingRequest_262 EndCombinedMailingRequest_262) {
            return ((EndCombinedMailingResponse)(this.Invoke("EndCombinedMailing_262", new object[] {
                        EndCombinedMailingRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEndCombinedMailing_262(EndCombinedMailingRequest_262 EndCombinedMailingRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EndCombinedMailing_262", new object[] {
                        EndCombinedMailingRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public EndCombinedMailingResponse EndEndCombinedMailing_262(System.IAsyncResult asyncResult) {
            return ((EndCombinedMailingResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void EndCombinedMailing_262Async(EndCombinedMailingRequest_262 EndCombinedMailingRequest_262) {
            this.EndCombinedMailing_262Async(EndCombinedMailingRequest_262, null);
        }
        
        /// <remarks/>
        public void EndCombinedMailing_262Async(EndCombinedMailingRequest_262 EndCombinedMailingRequest_262, object userState) {
            if ((this.EndCombinedMailing_262OperationCompleted == null)) {
                this.EndCombinedMailing_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndCombinedMailing_262OperationCompleted);
            }
            this.InvokeAsync("EndCombinedMailing_262", new object[] {
                        EndCombinedMailingRequest_262}, this.EndCombinedMailing_262OperationCompleted, userState);
        }
        
        private void OnEndCombinedMailing_262OperationCompleted(object arg) {
            if ((this.EndCombinedMailing_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EndCombinedMailing_262Completed(this, new EndCombinedMailing_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/MailingGroupQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MailingGroupQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public MailingGroupQueryResponse MailingGroupQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] MailingGroupQueryRequest_262 MailingGroupQueryRequest_262) {
            return ((MailingGroupQueryResponse)(this.Invoke("MailingGroupQuery_262", new object[] {
                        MailingGroupQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMailingGroupQuery_262(MailingGroupQueryRequest_262 MailingGroupQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MailingGroupQuery_262", new object[] {
                        MailingGroupQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public MailingGroupQueryResponse EndMailingGroupQuery_262(System.IAsyncResult asyncResult) {
            return ((MailingGroupQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void MailingGroupQuery_262Async(MailingGroupQueryRequest_262 MailingGroupQueryRequest_262) {
            this.MailingGroupQuery_262Async(MailingGroupQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void MailingGroupQuery_262Async(MailingGroupQueryRequest_262 MailingGroupQueryRequest_262, object userState) {
            if ((this.MailingGroupQuery_262OperationCompleted == null)) {
                this.MailingGroupQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailingGroupQuery_262OperationCompleted);
            }
            this.InvokeAsync("MailingGroupQuery_262", new object[] {
                        MailingGroupQueryRequest_262}, this.MailingGroupQuery_262OperationCompleted, userState);
        }
        
        private void OnMailingGroupQuery_262OperationCompleted(object arg) {
            if ((this.MailingGroupQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MailingGroupQuery_262Completed(this, new MailingGroupQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/MailPieceCancel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MailPieceCancelResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public MailPieceCancelResponse MailPieceCancel_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] MailPieceCancelRequest_262 MailPieceCancelRequest_262) {
            return ((MailPieceCancelResponse)(this.Invoke("MailPieceCancel_262", new object[] {
                        MailPieceCancelRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMailPieceCancel_262(MailPieceCancelRequest_262 MailPieceCancelRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MailPieceCancel_262", new object[] {
                        MailPieceCancelRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public MailPieceCancelResponse EndMailPieceCancel_262(System.IAsyncResult asyncResult) {
            return ((MailPieceCancelResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void MailPieceCancel_262Async(MailPieceCancelRequest_262 MailPieceCancelRequest_262) {
            this.MailPieceCancel_262Async(MailPieceCancelRequest_262, null);
        }
        
        /// <remarks/>
        public void MailPieceCancel_262Async(MailPieceCancelRequest_262 MailPieceCancelRequest_262, object userState) {
            if ((this.MailPieceCancel_262OperationCompleted == null)) {
                this.MailPieceCancel_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailPieceCancel_262OperationCompleted);
            }
            this.InvokeAsync("MailPieceCancel_262", new object[] {
                        MailPieceCancelRequest_262}, this.MailPieceCancel_262OperationCompleted, userState);
        }
        
        private void OnMailPieceCancel_262OperationCompleted(object arg) {
            if ((this.MailPieceCancel_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MailPieceCancel_262Completed(this, new MailPieceCancel_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/MailPieceCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MailPieceCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public MailPieceCreateResponse MailPieceCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] MailPieceCreateRequest_262 MailPieceCreateRequest_262) {
            return ((MailPieceCreateResponse)(this.Invoke("MailPieceCreate_262", new object[] {
                        MailPieceCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMailPieceCreate_262(MailPieceCreateRequest_262 MailPieceCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MailPieceCreate_262", new object[] {
                        MailPieceCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public MailPieceCreateResponse EndMailPieceCreate_262(System.IAsyncResult asyncResult) {
            return ((MailPieceCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void MailPieceCreate_262Async(MailPieceCreateRequest_262 MailPieceCreateRequest_262) {
            this.MailPieceCreate_262Async(MailPieceCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void MailPieceCreate_262Async(MailPieceCreateRequest_262 MailPieceCreateRequest_262, object userState) {
            if ((this.MailPieceCreate_262OperationCompleted == null)) {
                this.MailPieceCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailPieceCreate_262OperationCompleted);
            }
            this.InvokeAsync("MailPieceCreate_262", new object[] {
                        MailPieceCreateRequest_262}, this.MailPieceCreate_262OperationCompleted, userState);
        }
        
        private void OnMailPieceCreate_262OperationCompleted(object arg) {
            if ((this.MailPieceCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MailPieceCreate_262Completed(this, new MailPieceCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/MailPieceUpdate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MailPieceUpdateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public MailPieceUpdateResponse MailPieceUpdate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] MailPieceUpdateRequest_262 MailPieceUpdateRequest_262) {
            return ((MailPieceUpdateResponse)(this.Invoke("MailPieceUpdate_262", new object[] {
                        MailPieceUpdateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMailPieceUpdate_262(MailPieceUpdateRequest_262 MailPieceUpdateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MailPieceUpdate_262", new object[] {
                        MailPieceUpdateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public MailPieceUpdateResponse EndMailPieceUpdate_262(System.IAsyncResult asyncResult) {
            return ((MailPieceUpdateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void MailPieceUpdate_262Async(MailPieceUpdateRequest_262 MailPieceUpdateRequest_262) {
            this.MailPieceUpdate_262Async(MailPieceUpdateRequest_262, null);
        }
        
        /// <remarks/>
        public void MailPieceUpdate_262Async(MailPieceUpdateRequest_262 MailPieceUpdateRequest_262, object userState) {
            if ((this.MailPieceUpdate_262OperationCompleted == null)) {
                this.MailPieceUpdate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailPieceUpdate_262OperationCompleted);
            }
            this.InvokeAsync("MailPieceUpdate_262", new object[] {
                        MailPieceUpdateRequest_262}, this.MailPieceUpdate_262OperationCompleted, userState);
        }
        
        private void OnMailPieceUpdate_262OperationCompleted(object arg) {
            if ((this.MailPieceUpdate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MailPieceUpdate_262Completed(this, new MailPieceUpdate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/OpenMailingGroup", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("OpenMailingGroupResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public OpenMailingGroupResponse OpenMailingGroup_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] OpenMailingGroupRequest_262 OpenMailingGroupRequest_262) {
            return ((OpenMailingGroupResponse)(this.Invoke("OpenMailingGroup_262", new object[] {
                        OpenMailingGroupRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOpenMailingGroup_262(OpenMailingGroupRequest_262 OpenMailingGroupRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OpenMailingGroup_262", new object[] {
                        OpenMailingGroupRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public OpenMailingGroupResponse EndOpenMailingGroup_262(System.IAsyncResult asyncResult) {
            return ((OpenMailingGroupResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void OpenMailingGroup_262Async(OpenMailingGroupRequest_262 OpenMailingGroupRequest_262) {
            this.OpenMailingGroup_262Async(OpenMailingGroupRequest_262, null);
        }
        
        /// <remarks/>
        public void OpenMailingGroup_262Async(OpenMailingGroupRequest_262 OpenMailingGroupRequest_262, object userState) {
            if ((this.OpenMailingGroup_262OperationCompleted == null)) {
                this.OpenMailingGroup_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenMailingGroup_262OperationCompleted);
            }
            this.InvokeAsync("OpenMailingGroup_262", new object[] {
                        OpenMailingGroupRequest_262}, this.OpenMailingGroup_262OperationCompleted, userState);
        }
        
        private void OnOpenMailingGroup_262OperationCompleted(object arg) {
            if ((this.OpenMailingGroup_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenMailingGroup_262Completed(this, new OpenMailingGroup_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/PaymentMessageQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PaymentMessageQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public PaymentMessageQueryResponse PaymentMessageQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] PaymentMessageQueryRequest_262 PaymentMessageQueryRequest_262) {
            return ((PaymentMessageQueryResponse)(this.Invoke("PaymentMessageQuery_262", new object[] {
                        PaymentMessageQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPaymentMessageQuery_262(PaymentMessageQueryRequest_262 PaymentMessageQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PaymentMessageQuery_262", new object[] {
                        PaymentMessageQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public PaymentMessageQueryResponse EndPaymentMessageQuery_262(System.IAsyncResult asyncResult) {
            return ((PaymentMessageQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PaymentMessageQuery_262Async(PaymentMessageQueryRequest_262 PaymentMessageQueryRequest_262) {
            this.PaymentMessageQuery_262Async(PaymentMessageQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void PaymentMessageQuery_262Async(PaymentMessageQueryRequest_262 PaymentMessageQueryRequest_262, object userState) {
            if ((this.PaymentMessageQuery_262OperationCompleted == null)) {
                this.PaymentMessageQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMessageQuery_262OperationCompleted);
            }
            this.InvokeAsync("PaymentMessageQuery_262", new object[] {
                        PaymentMessageQueryRequest_262}, this.PaymentMessageQuery_262OperationCompleted, userState);
        }
        
        private void OnPaymentMessageQuery_262OperationCompleted(object arg) {
            if ((this.PaymentMessageQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentMessageQuery_262Completed(this, new PaymentMessageQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/PeriodicalStatementCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PeriodicalStatementCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public PeriodicalStatementCreateResponse PeriodicalStatementCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] PeriodicalStatementCreateRequest_262 PeriodicalStatementCreateRequest_262) {
            return ((PeriodicalStatementCreateResponse)(this.Invoke("PeriodicalStatementCreate_262", new object[] {
                        PeriodicalStatementCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPeriodicalStatementCreate_262(PeriodicalStatementCreateRequest_262 PeriodicalStatementCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PeriodicalStatementCreate_262", new object[] {
                        PeriodicalStatementCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public PeriodicalStatementCreateResponse EndPeriodicalStatementCreate_262(System.IAsyncResult asyncResult) {
            return ((PeriodicalStatementCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PeriodicalStatementCreate_262Async(PeriodicalStatementCreateRequest_262 PeriodicalStatementCreateRequest_262) {
            this.PeriodicalStatementCreate_262Async(PeriodicalStatementCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void PeriodicalStatementCreate_262Async(PeriodicalStatementCreateRequest_262 PeriodicalStatementCreateRequest_262, object userState) {
            if ((this.PeriodicalStatementCreate_262OperationCompleted == null)) {
                this.PeriodicalStatementCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPeriodicalStatementCreate_262OperationCompleted);
            }
            this.InvokeAsync("PeriodicalStatementCreate_262", new object[] {
                        PeriodicalStatementCreateRequest_262}, this.PeriodicalStatementCreate_262OperationCompleted, userState);
        }
        
        private void OnPeriodicalStatementCreate_262OperationCompleted(object arg) {
            if ((this.PeriodicalStatementCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PeriodicalStatementCreate_262Completed(this, new PeriodicalStatementCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/PeriodicalStatementQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PeriodicalStatementQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public PeriodicalStatementQueryResponse PeriodicalStatementQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] PeriodicalStatementQueryRequest_262 PeriodicalStatementQueryRequest_262) {
            return ((PeriodicalStatementQueryResponse)(this.Invoke("PeriodicalStatementQuery_262", new object[] {
                        PeriodicalStatementQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPeriodicalStatementQuery_262(PeriodicalStatementQueryRequest_262 PeriodicalStatementQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PeriodicalStatementQuery_262", new object[] {
                        PeriodicalStatementQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public PeriodicalStatementQueryResponse EndPeriodicalStatementQuery_262(System.IAsyncResult asyncResult) {
            return ((PeriodicalStatementQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PeriodicalStatementQuery_262Async(PeriodicalStatementQueryRequest_262 PeriodicalStatementQueryRequest_262) {
            this.PeriodicalStatementQuery_262Async(PeriodicalStatementQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void PeriodicalStatementQuery_262Async(PeriodicalStatementQueryRequest_262 PeriodicalStatementQueryRequest_262, object userState) {
            if ((this.PeriodicalStatementQuery_262OperationCompleted == null)) {
                this.PeriodicalStatementQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPeriodicalStatementQuery_262OperationCompleted);
            }
            this.InvokeAsync("PeriodicalStatementQuery_262", new object[] {
                        PeriodicalStatementQueryRequest_262}, this.PeriodicalStatementQuery_262OperationCompleted, userState);
        }
        
        private void OnPeriodicalStatementQuery_262OperationCompleted(object arg) {
            if ((this.PeriodicalStatementQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PeriodicalStatementQuery_262Completed(this, new PeriodicalStatementQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/PostageStatementCancel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PostageStatementCancelResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public PostageStatementCancelResponse PostageStatementCancel_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] PostageStatementCancelRequest_262 PostageStatementCancelRequest_262) {
            return ((PostageStatementCancelResponse)(this.Invoke("PostageStatementCancel_262", new object[] {
                        PostageStatementCancelRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPostageStatementCancel_262(PostageStatementCancelRequest_262 PostageStatementCancelRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostageStatementCancel_262", new object[] {
                        PostageStatementCancelRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public PostageStatementCancelResponse EndPostageStatementCancel_262(System.IAsyncResult asyncResult) {
            return ((PostageStatementCancelResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PostageStatementCancel_262Async(PostageStatementCancelRequest_262 PostageStatementCancelRequest_262) {
            this.PostageStatementCancel_262Async(PostageStatementCancelRequest_262, null);
        }
        
        /// <remarks/>
        public void PostageStatementCancel_262Async(PostageStatementCancelRequest_262 PostageStatementCancelRequest_262, object userState) {
            if ((this.PostageStatementCancel_262OperationCompleted == null)) {
                this.PostageStatementCancel_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostageStatementCancel_262OperationCompleted);
            }
            this.InvokeAsync("PostageStatementCancel_262", new object[] {
                        PostageStatementCancelRequest_262}, this.PostageStatementCancel_262OperationCompleted, userState);
        }
        
        private void OnPostageStatementCancel_262OperationCompleted(object arg) {
            if ((this.PostageStatementCancel_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostageStatementCancel_262Completed(this, new PostageStatementCancel_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/PostageStatementCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PostageStatementCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public PostageStatementCreateResponse PostageStatementCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] PostageStatementCreateRequest_262 PostageStatementCreateRequest_262) {
            return ((PostageStatementCreateResponse)(this.Invoke("PostageStatementCreate_262", new object[] {
                        PostageStatementCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPostageStatementCreate_262(PostageStatementCreateRequest_262 PostageStatementCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostageStatementCreate_262", new object[] {
                        PostageStatementCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public PostageStatementCreateResponse EndPostageStatementCreate_262(System.IAsyncResult asyncResult) {
            return ((PostageStatementCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PostageStatementCreate_262Async(PostageStatementCreateRequest_262 PostageStatementCreateRequest_262) {
            this.PostageStatementCreate_262Async(PostageStatementCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void PostageStatementCreate_262Async(PostageStatementCreateRequest_262 PostageStatementCreateRequest_262, object userState) {
            if ((this.PostageStatementCreate_262OperationCompleted == null)) {
                this.PostageStatementCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostageStatementCreate_262OperationCompleted);
            }
            this.InvokeAsync("PostageStatementCreate_262", new object[] {
                        PostageStatementCreateRequest_262}, this.PostageStatementCreate_262OperationCompleted, userState);
        }
        
        private void OnPostageStatementCreate_262OperationCompleted(object arg) {
            if ((this.PostageStatementCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostageStatementCreate_262Completed(this, new PostageStatementCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/PostageStatementQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PostageStatementQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public PostageStatementQueryResponse PostageStatementQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] PostageStatementQueryRequest_262 PostageStatementQueryRequest_262) {
            return ((PostageStatementQueryResponse)(this.Invoke("PostageStatementQuery_262", new object[] {
                        PostageStatementQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPostageStatementQuery_262(PostageStatementQueryRequest_262 PostageStatementQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostageStatementQuery_262", new object[] {
                        PostageStatementQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public PostageStatementQueryResponse EndPostageStatementQuery_262(System.IAsyncResult asyncResult) {
            return ((PostageStatementQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PostageStatementQuery_262Async(PostageStatementQueryRequest_262 PostageStatementQueryRequest_262) {
            this.PostageStatementQuery_262Async(PostageStatementQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void PostageStatementQuery_262Async(PostageStatementQueryRequest_262 PostageStatementQueryRequest_262, object userState) {
            if ((this.PostageStatementQuery_262OperationCompleted == null)) {
                this.PostageStatementQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostageStatementQuery_262OperationCompleted);
            }
            this.InvokeAsync("PostageStatementQuery_262", new object[] {
                        PostageStatementQueryRequest_262}, this.PostageStatementQuery_262OperationCompleted, userState);
        }
        
        private void OnPostageStatementQuery_262OperationCompleted(object arg) {
            if ((this.PostageStatementQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostageStatementQuery_262Completed(this, new PostageStatementQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/PostageStatementStatusQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PostageStatementStatusQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public PostageStatementStatusQueryResponse PostageStatementStatusQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] PostageStatementStatusQueryRequest_262 PostageStatementStatusQueryRequest_262) {
            return ((PostageStatementStatusQueryResponse)(this.Invoke("PostageStatementStatusQuery_262", new object[] {
                        PostageStatementStatusQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPostageStatementStatusQuery_262(PostageStatementStatusQueryRequest_262 PostageStatementStatusQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostageStatementStatusQuery_262", new object[] {
                        PostageStatementStatusQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public PostageStatementStatusQueryResponse EndPostageStatementStatusQuery_262(System.IAsyncResult asyncResult) {
            return ((PostageStatementStatusQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void PostageStatementStatusQuery_262Async(PostageStatementStatusQueryRequest_262 PostageStatementStatusQueryRequest_262) {
            this.PostageStatementStatusQuery_262Async(PostageStatementStatusQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void PostageStatementStatusQuery_262Async(PostageStatementStatusQueryRequest_262 PostageStatementStatusQueryRequest_262, object userState) {
            if ((this.PostageStatementStatusQuery_262OperationCompleted == null)) {
                this.PostageStatementStatusQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostageStatementStatusQuery_262OperationCompleted);
            }
            this.InvokeAsync("PostageStatementStatusQuery_262", new object[] {
                        PostageStatementStatusQueryRequest_262}, this.PostageStatementStatusQuery_262OperationCompleted, userState);
        }
        
        private void OnPostageStatementStatusQuery_262OperationCompleted(object arg) {
            if ((this.PostageStatementStatusQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostageStatementStatusQuery_262Completed(this, new PostageStatementStatusQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/QualificationReportCreate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("QualificationReportCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public QualificationReportCreateResponse QualificationReportCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] QualificationReportCreateRequest_262 QualificationReportCreateRequest_262) {
            return ((QualificationReportCreateResponse)(this.Invoke("QualificationReportCreate_262", new object[] {
                        QualificationReportCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQualificationReportCreate_262(QualificationReportCreateRequest_262 QualificationReportCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QualificationReportCreate_262", new object[] {
                        QualificationReportCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public QualificationReportCreateResponse EndQualificationReportCreate_262(System.IAsyncResult asyncResult) {
            return ((QualificationReportCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void QualificationReportCreate_262Async(QualificationReportCreateRequest_262 QualificationReportCreateRequest_262) {
            this.QualificationReportCreate_262Async(QualificationReportCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void QualificationReportCreate_262Async(QualificationReportCreateRequest_262 QualificationReportCreateRequest_262, object userState) {
            if ((this.QualificationReportCreate_262OperationCompleted == null)) {
                this.QualificationReportCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnQualificationReportCreate_262OperationCompleted);
            }
            this.InvokeAsync("QualificationReportCreate_262", new object[] {
                        QualificationReportCreateRequest_262}, this.QualificationReportCreate_262OperationCompleted, userState);
        }
        
        private void OnQualificationReportCreate_262OperationCompleted(object arg) {
            if ((this.QualificationReportCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QualificationReportCreate_262Completed(this, new QualificationReportCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/QualificationReportQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("QualificationReportQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public QualificationReportQueryResponse QualificationReportQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] QualificationReportQueryRequest_262 QualificationReportQueryRequest_262) {
            return ((QualificationReportQueryResponse)(this.Invoke("QualificationReportQuery_262", new object[] {
                        QualificationReportQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQualificationReportQuery_262(QualificationReportQueryRequest_262 QualificationReportQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QualificationReportQuery_262", new object[] {
                        QualificationReportQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public QualificationReportQueryResponse EndQualificationReportQuery_262(System.IAsyncResult asyncResult) {
            return ((QualificationReportQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void QualificationReportQuery_262Async(QualificationReportQueryRequest_262 QualificationReportQueryRequest_262) {
            this.QualificationReportQuery_262Async(QualificationReportQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void QualificationReportQuery_262Async(QualificationReportQueryRequest_262 QualificationReportQueryRequest_262, object userState) {
            if ((this.QualificationReportQuery_262OperationCompleted == null)) {
                this.QualificationReportQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnQualificationReportQuery_262OperationCompleted);
            }
            this.InvokeAsync("QualificationReportQuery_262", new object[] {
                        QualificationReportQueryRequest_262}, this.QualificationReportQuery_262OperationCompleted, userState);
        }
        
        private void OnQualificationReportQuery_262OperationCompleted(object arg) {
            if ((this.QualificationReportQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QualificationReportQuery_262Completed(this, new QualificationReportQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/QualificationReportDetailCreate" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("QualificationReportDetailCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public QualificationReportDetailCreateResponse QualificationReportDetailCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] QualificationReportDetailCreateRequest_262 QualificationReportDetailCreateRequest_262) {
            return ((QualificationReportDetailCreateResponse)(this.Invoke("QualificationReportDetailCreate_262", new object[] {
                        QualificationReportDetailCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQualificationReportDetailCreate_262(QualificationReportDetailCreateRequest_262 QualificationReportDetailCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QualificationReportDetailCreate_262", new object[] {
                        QualificationReportDetailCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public QualificationReportDetailCreateResponse EndQualificationReportDetailCreate_262(System.IAsyncResult asyncResult) {
            return ((QualificationReportDetailCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void QualificationReportDetailCreate_262Async(QualificationReportDetailCreateRequest_262 QualificationReportDetailCreateRequest_262) {
            this.QualificationReportDetailCreate_262Async(QualificationReportDetailCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void QualificationReportDetailCreate_262Async(QualificationReportDetailCreateRequest_262 QualificationReportDetailCreateRequest_262, object userState) {
            if ((this.QualificationReportDetailCreate_262OperationCompleted == null)) {
                this.QualificationReportDetailCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnQualificationReportDetailCreate_262OperationCompleted);
            }
            this.InvokeAsync("QualificationReportDetailCreate_262", new object[] {
                        QualificationReportDetailCreateRequest_262}, this.QualificationReportDetailCreate_262OperationCompleted, userState);
        }
        
        private void OnQualificationReportDetailCreate_262OperationCompleted(object arg) {
            if ((this.QualificationReportDetailCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QualificationReportDetailCreate_262Completed(this, new QualificationReportDetailCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/QualificationReportSummaryCre" +
            "ate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("QualificationReportSummaryCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public QualificationReportSummaryCreateResponse QualificationReportSummaryCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] QualificationReportSummaryCreateRequest_262 QualificationReportSummaryCreateRequest_262) {
            return ((QualificationReportSummaryCreateResponse)(this.Invoke("QualificationReportSummaryCreate_262", new object[] {
                        QualificationReportSummaryCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQualificationReportSummaryCreate_262(QualificationReportSummaryCreateRequest_262 QualificationReportSummaryCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QualificationReportSummaryCreate_262", new object[] {
                        QualificationReportSummaryCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public QualificationReportSummaryCreateResponse EndQualificationReportSummaryCreate_262(System.IAsyncResult asyncResult) {
            return ((QualificationReportSummaryCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void QualificationReportSummaryCreate_262Async(QualificationReportSummaryCreateRequest_262 QualificationReportSummaryCreateRequest_262) {
            this.QualificationReportSummaryCreate_262Async(QualificationReportSummaryCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void QualificationReportSummaryCreate_262Async(QualificationReportSummaryCreateRequest_262 QualificationReportSummaryCreateRequest_262, object userState) {
            if ((this.QualificationReportSummaryCreate_262OperationCompleted == null)) {
                this.QualificationReportSummaryCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnQualificationReportSummaryCreate_262OperationCompleted);
            }
            this.InvokeAsync("QualificationReportSummaryCreate_262", new object[] {
                        QualificationReportSummaryCreateRequest_262}, this.QualificationReportSummaryCreate_262OperationCompleted, userState);
        }
        
        private void OnQualificationReportSummaryCreate_262OperationCompleted(object arg) {
            if ((this.QualificationReportSummaryCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QualificationReportSummaryCreate_262Completed(this, new QualificationReportSummaryCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/ReconciliationReportQuery", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReconciliationReportQueryResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public ReconciliationReportQueryResponse ReconciliationReportQuery_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] ReconciliationReportQueryRequest_262 ReconciliationReportQueryRequest_262) {
            return ((ReconciliationReportQueryResponse)(this.Invoke("ReconciliationReportQuery_262", new object[] {
                        ReconciliationReportQueryRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconciliationReportQuery_262(ReconciliationReportQueryRequest_262 ReconciliationReportQueryRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconciliationReportQuery_262", new object[] {
                        ReconciliationReportQueryRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReconciliationReportQueryResponse EndReconciliationReportQuery_262(System.IAsyncResult asyncResult) {
            return ((ReconciliationReportQueryResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ReconciliationReportQuery_262Async(ReconciliationReportQueryRequest_262 ReconciliationReportQueryRequest_262) {
            this.ReconciliationReportQuery_262Async(ReconciliationReportQueryRequest_262, null);
        }
        
        /// <remarks/>
        public void ReconciliationReportQuery_262Async(ReconciliationReportQueryRequest_262 ReconciliationReportQueryRequest_262, object userState) {
            if ((this.ReconciliationReportQuery_262OperationCompleted == null)) {
                this.ReconciliationReportQuery_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconciliationReportQuery_262OperationCompleted);
            }
            this.InvokeAsync("ReconciliationReportQuery_262", new object[] {
                        ReconciliationReportQueryRequest_262}, this.ReconciliationReportQuery_262OperationCompleted, userState);
        }
        
        private void OnReconciliationReportQuery_262OperationCompleted(object arg) {
            if ((this.ReconciliationReportQuery_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconciliationReportQuery_262Completed(this, new ReconciliationReportQuery_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.usps.com/postalone/services/mailing/262/SummaryZipDestinationReportCre" +
            "ate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SummaryZipDestinationReportCreateResponse", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
        public SummaryZipDestinationReportCreateResponse SummaryZipDestinationReportCreate_262([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Mailing")] SummaryZipDestinationReportCreateRequest_262 SummaryZipDestinationReportCreateRequest_262) {
            return ((SummaryZipDestinationReportCreateResponse)(this.Invoke("SummaryZipDestinationReportCreate_262", new object[] {
                        SummaryZipDestinationReportCreateRequest_262})[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSummaryZipDestinationReportCreate_262(SummaryZipDestinationReportCreateRequest_262 SummaryZipDestinationReportCreateRequest_262, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SummaryZipDestinationReportCreate_262", new object[] {
                        SummaryZipDestinationReportCreateRequest_262}, callback, asyncState);
        }
        
        /// <remarks/>
        public SummaryZipDestinationReportCreateResponse EndSummaryZipDestinationReportCreate_262(System.IAsyncResult asyncResult) {
            return ((SummaryZipDestinationReportCreateResponse)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void SummaryZipDestinationReportCreate_262Async(SummaryZipDestinationReportCreateRequest_262 SummaryZipDestinationReportCreateRequest_262) {
            this.SummaryZipDestinationReportCreate_262Async(SummaryZipDestinationReportCreateRequest_262, null);
        }
        
        /// <remarks/>
        public void SummaryZipDestinationReportCreate_262Async(SummaryZipDestinationReportCreateRequest_262 SummaryZipDestinationReportCreateRequest_262, object userState) {
            if ((this.SummaryZipDestinationReportCreate_262OperationCompleted == null)) {
                this.SummaryZipDestinationReportCreate_262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSummaryZipDestinationReportCreate_262OperationCompleted);
            }
            this.InvokeAsync("SummaryZipDestinationReportCreate_262", new object[] {
                        SummaryZipDestinationReportCreateRequest_262}, this.SummaryZipDestinationReportCreate_262OperationCompleted, userState);
        }
        
        private void OnSummaryZipDestinationReportCreate_262OperationCompleted(object arg) {
            if ((this.SummaryZipDestinationReportCreate_262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SummaryZipDestinationReportCreate_262Completed(this, new SummaryZipDestinationReportCreate_262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
