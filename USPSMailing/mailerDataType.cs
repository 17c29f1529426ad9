namespace USPSMailing {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class mailerDataType {
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string countryField;
        
        private string emailField;
        
        private MIDType mIDField;
        
        private string cRIDField;
        
        private string contactNameField;
        
        private permitPublicationDataType permitPublicationDataField;
        
        private string phoneAreaCodeField;
        
        private string phoneExtensionField;
        
        private string phoneLast4Field;
        
        private string phonePrefixField;
        
        private stateCode stateField;
        
        private bool stateFieldSpecified;
        
        private zipCode zipCodeField;
        
        private string zipCode4Field;
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public MIDType MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
            }
        }
        
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        public permitPublicationDataType PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }
        
        public string PhoneAreaCode {
            get {
                return this.phoneAreaCodeField;
            }
            set {
                this.phoneAreaCodeField = value;
            }
        }
        
        public string PhoneExtension {
            get {
                return this.phoneExtensionField;
            }
            set {
                this.phoneExtensionField = value;
            }
        }
        
        public string PhoneLast4 {
            get {
                return this.phoneLast4Field;
            }
            set {
                this.phoneLast4Field = value;
            }
        }
        
        public string PhonePrefix {
            get {
                return this.phonePrefixField;
            }
            set {
                this.phonePrefixField = value;
            }
        }
        
        public stateCode State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
        
        public zipCode ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public string ZipCode4 {
            get {
                return this.zipCode4Field;
            }
            set {
                this.zipCode4Field = value;
            }
        }
    }
}
