namespace USPSMailing {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class periodicalStatementDataType : abstractPeriodicalStatementDataType {
        
        private string statementIDField;
        
        private mailClassType mailClassField;
        
        private bool mailClassFieldSpecified;
        
        private string originField;
        
        private postageStatementStatusType postageStatementStatusField;
        
        private bool postageStatementStatusFieldSpecified;
        
        private string totalCopiesField;
        
        private string totalPiecesField;
        
        private double totalPostageAmountField;
        
        private double totalWeightField;
        
        private mailerDataType mailingAgentDataField;
        
        private mailerDataType publisherDataField;
        
        private double pendingPostageAmountField;
        
        private System.DateTime mailArrivalDateandTimeField;
        
        private bool mailArrivalDateandTimeFieldSpecified;
        
        private System.DateTime paymentDateandTimeField;
        
        private bool paymentDateandTimeFieldSpecified;
        
        private System.DateTime[] startTheClockDateField;
        
        private containerPostageType[] containerPostageField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }
        
        public mailClassType MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailClassSpecified {
            get {
                return this.mailClassFieldSpecified;
            }
            set {
                this.mailClassFieldSpecified = value;
            }
        }
        
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        public postageStatementStatusType PostageStatementStatus {
            get {
                return this.postageStatementStatusField;
            }
            set {
                this.postageStatementStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementStatusSpecified {
            get {
                return this.postageStatementStatusFieldSpecified;
            }
            set {
                this.postageStatementStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalCopies {
            get {
                return this.totalCopiesField;
            }
            set {
                this.totalCopiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }
        
        public double TotalPostageAmount {
            get {
                return this.totalPostageAmountField;
            }
            set {
                this.totalPostageAmountField = value;
            }
        }
        
        public double TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        public mailerDataType MailingAgentData {
            get {
                return this.mailingAgentDataField;
            }
            set {
                this.mailingAgentDataField = value;
            }
        }
        
        public mailerDataType PublisherData {
            get {
                return this.publisherDataField;
            }
            set {
                this.publisherDataField = value;
            }
        }
        
        public double PendingPostageAmount {
            get {
                return this.pendingPostageAmountField;
            }
            set {
                this.pendingPostageAmountField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("StartTheClockDate", DataType="date")]
        public System.DateTime[] StartTheClockDate {
            get {
                return this.startTheClockDateField;
            }
            set {
                this.startTheClockDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerPostage")]
        public containerPostageType[] ContainerPostage {
            get {
                return this.containerPostageField;
            }
            set {
                this.containerPostageField = value;
            }
        }
    }
}
