namespace USPSMailing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class invoiceResponseHeaderInfoType {
        
        private string customerReferenceIDField;
        
        private string financeNumberField;
        
        private string paymentAccountNumberField;
        
        private permitPublicationDataType permitInfoField;
        
        private DateRange dateRangeField;
        
        /// <remarks/>
        public string CustomerReferenceID {
            get {
                return this.customerReferenceIDField;
            }
            set {
                this.customerReferenceIDField = value;
            }
        }
        
        /// <remarks/>
        public string FinanceNumber {
            get {
                return this.financeNumberField;
            }
            set {
                this.financeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentAccountNumber {
            get {
                return this.paymentAccountNumberField;
            }
            set {
                this.paymentAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public permitPublicationDataType PermitInfo {
            get {
                return this.permitInfoField;
            }
            set {
                this.permitInfoField = value;
            }
        }
        
        /// <remarks/>
        public DateRange DateRange {
            get {
                return this.dateRangeField;
            }
            set {
                this.dateRangeField = value;
            }
        }
    }
}
