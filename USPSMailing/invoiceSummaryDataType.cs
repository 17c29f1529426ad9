namespace USPSMailing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class invoiceSummaryDataType {
        
        private System.DateTime requestDateField;
        
        private bool requestDateFieldSpecified;
        
        private string costCenterField;
        
        private string transactionNumberField;
        
        private BRMType bRMTypeField;
        
        private bool bRMTypeFieldSpecified;
        
        private rateType rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private double openingBalanceField;
        
        private bool openingBalanceFieldSpecified;
        
        private double closingBalanceField;
        
        private bool closingBalanceFieldSpecified;
        
        private System.DateTime mailingDateField;
        
        private bool mailingDateFieldSpecified;
        
        private mailClassType mailingClassField;
        
        private bool mailingClassFieldSpecified;
        
        private processingCategoryType processingCategoryField;
        
        private bool processingCategoryFieldSpecified;
        
        private string totalPiecesField;
        
        private double totalPostageAmountField;
        
        private bool totalPostageAmountFieldSpecified;
        
        private double subtotalPostageAmountField;
        
        private bool subtotalPostageAmountFieldSpecified;
        
        private BRMFeeType bRMFeeField;
        
        private bool bRMFeeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RequestDate {
            get {
                return this.requestDateField;
            }
            set {
                this.requestDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestDateSpecified {
            get {
                return this.requestDateFieldSpecified;
            }
            set {
                this.requestDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CostCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionNumber {
            get {
                return this.transactionNumberField;
            }
            set {
                this.transactionNumberField = value;
            }
        }
        
        /// <remarks/>
        public BRMType BRMType {
            get {
                return this.bRMTypeField;
            }
            set {
                this.bRMTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BRMTypeSpecified {
            get {
                return this.bRMTypeFieldSpecified;
            }
            set {
                this.bRMTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
        public double OpeningBalance {
            get {
                return this.openingBalanceField;
            }
            set {
                this.openingBalanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningBalanceSpecified {
            get {
                return this.openingBalanceFieldSpecified;
            }
            set {
                this.openingBalanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double ClosingBalance {
            get {
                return this.closingBalanceField;
            }
            set {
                this.closingBalanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosingBalanceSpecified {
            get {
                return this.closingBalanceFieldSpecified;
            }
            set {
                this.closingBalanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MailingDate {
            get {
                return this.mailingDateField;
            }
            set {
                this.mailingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailingDateSpecified {
            get {
                return this.mailingDateFieldSpecified;
            }
            set {
                this.mailingDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public mailClassType MailingClass {
            get {
                return this.mailingClassField;
            }
            set {
                this.mailingClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailingClassSpecified {
            get {
                return this.mailingClassFieldSpecified;
            }
            set {
                this.mailingClassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }
        
        /// <remarks/>
        public double TotalPostageAmount {
            get {
                return this.totalPostageAmountField;
            }
            set {
                this.totalPostageAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPostageAmountSpecified {
            get {
                return this.totalPostageAmountFieldSpecified;
            }
            set {
                this.totalPostageAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SubtotalPostageAmount {
            get {
                return this.subtotalPostageAmountField;
            }
            set {
                this.subtotalPostageAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubtotalPostageAmountSpecified {
            get {
                return this.subtotalPostageAmountFieldSpecified;
            }
            set {
                this.subtotalPostageAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public BRMFeeType BRMFee {
            get {
                return this.bRMFeeField;
            }
            set {
                this.bRMFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BRMFeeSpecified {
            get {
                return this.bRMFeeFieldSpecified;
            }
            set {
                this.bRMFeeFieldSpecified = value;
            }
        }
    }
}
