namespace USPSMailing {
    
    // The members of the qualification report and mail piece messages that OBLEREN.QualificationReport
    // builds and reads, added to the partial types declared with the other messages. No schema of
    // these Mail.XML types is at hand: the accept/reject shapes follow the other accepts here, the
    // mail piece block group holds the MPSRBlocks (MPSRBlockType, PSRBlockType), and the IMb lower and
    // upper serials carry the IMb tracking code's parts, named after them.
    
    /// <remarks/>
    public partial class QualificationReportSummaryCreateResponse {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportSummaryCreateAccept", typeof(QualificationReportSummaryCreateResponseQualificationReportSummaryCreateAccept))]
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportSummaryCreateReject", typeof(QualificationReportSummaryCreateResponseQualificationReportSummaryCreateReject))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class QualificationReportSummaryCreateResponseQualificationReportSummaryCreateAccept {
        
        private basicReturnInfoType returnInfoField;
        
        private MailxmlStatusType statusField;
        
        /// <remarks/>
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        public MailxmlStatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class QualificationReportSummaryCreateResponseQualificationReportSummaryCreateReject {
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    public partial class QualificationReportDetailCreateResponse {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportDetailCreateAccept", typeof(QualificationReportDetailCreateResponseQualificationReportDetailCreateAccept))]
        [System.Xml.Serialization.XmlElementAttribute("QualificationReportDetailCreateReject", typeof(QualificationReportDetailCreateResponseQualificationReportDetailCreateReject))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class QualificationReportDetailCreateResponseQualificationReportDetailCreateAccept {
        
        private basicReturnInfoType returnInfoField;
        
        private MailxmlStatusType statusField;
        
        /// <remarks/>
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        public MailxmlStatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class QualificationReportDetailCreateResponseQualificationReportDetailCreateReject {
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    public partial class MailPieceCreateResponse {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailPieceCreateAccept", typeof(MailPieceCreateResponseMailPieceCreateAccept))]
        [System.Xml.Serialization.XmlElementAttribute("MailPieceCreateReject", typeof(MailPieceCreateResponseMailPieceCreateReject))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class MailPieceCreateResponseMailPieceCreateAccept {
        
        private basicReturnInfoType returnInfoField;
        
        private MailxmlStatusType statusField;
        
        /// <remarks/>
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        public MailxmlStatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class MailPieceCreateResponseMailPieceCreateReject {
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    public partial class mailPieceBlockGroupType {
        
        private MPSRBlockType[] mPSRBlockField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MPSRBlock")]
        public MPSRBlockType[] MPSRBlock {
            get {
                return this.mPSRBlockField;
            }
            set {
                this.mPSRBlockField = value;
            }
        }
    }
    
    /// <remarks/>
    public partial class PSRBlockTypeIMBLS {
        
        private string barcodeIDField;
        
        private string serviceTypeIDField;
        
        private string mailerIDField;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string BarcodeID {
            get {
                return this.barcodeIDField;
            }
            set {
                this.barcodeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceTypeID {
            get {
                return this.serviceTypeIDField;
            }
            set {
                this.serviceTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string MailerID {
            get {
                return this.mailerIDField;
            }
            set {
                this.mailerIDField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    public partial class PSRBlockTypeIMBUS {
        
        private string barcodeIDField;
        
        private string serviceTypeIDField;
        
        private string mailerIDField;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string BarcodeID {
            get {
                return this.barcodeIDField;
            }
            set {
                this.barcodeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceTypeID {
            get {
                return this.serviceTypeIDField;
            }
            set {
                this.serviceTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string MailerID {
            get {
                return this.mailerIDField;
            }
            set {
                this.mailerIDField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
}
