namespace USPSMailing {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class accountHeaderInfoBlockType {
        
        private permitPublicationDataType permitInfoField;
        
        private string permitIssuedCityField;
        
        private stateCode permitIssuedStateField;
        
        private bool permitIssuedStateFieldSpecified;
        
        private string companyNameField;
        
        private addressType addressField;
        
        private invoiceStatusType statusField;
        
        private bool statusFieldSpecified;
        
        private string phoneNumberField;
        
        private string commentField;
        
        private double currentBalanceField;
        
        private bool currentBalanceFieldSpecified;
        
        private string contactNameField;
        
        private string financeNumberField;
        
        private yesNo alternateMethodUsedField;
        
        private bool alternateMethodUsedFieldSpecified;
        
        private containerStatusType postageStatusField;
        
        private bool postageStatusFieldSpecified;
        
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
        public string PermitIssuedCity {
            get {
                return this.permitIssuedCityField;
            }
            set {
                this.permitIssuedCityField = value;
            }
        }
        
        /// <remarks/>
        public stateCode PermitIssuedState {
            get {
                return this.permitIssuedStateField;
            }
            set {
                this.permitIssuedStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermitIssuedStateSpecified {
            get {
                return this.permitIssuedStateFieldSpecified;
            }
            set {
                this.permitIssuedStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public addressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public invoiceStatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        public double CurrentBalance {
            get {
                return this.currentBalanceField;
            }
            set {
                this.currentBalanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentBalanceSpecified {
            get {
                return this.currentBalanceFieldSpecified;
            }
            set {
                this.currentBalanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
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
        public yesNo AlternateMethodUsed {
            get {
                return this.alternateMethodUsedField;
            }
            set {
                this.alternateMethodUsedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlternateMethodUsedSpecified {
            get {
                return this.alternateMethodUsedFieldSpecified;
            }
            set {
                this.alternateMethodUsedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public containerStatusType PostageStatus {
            get {
                return this.postageStatusField;
            }
            set {
                this.postageStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatusSpecified {
            get {
                return this.postageStatusFieldSpecified;
            }
            set {
                this.postageStatusFieldSpecified = value;
            }
        }
    }
}
