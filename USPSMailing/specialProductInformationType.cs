namespace USPSMailing {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class specialProductInformationType {
        private string electronicFileDetailRecordIDField;
        
        private string iMpbField;
        
        private string recipientNameField;
        
        private string deliveryAddressField;
        
        private string stateField;
        
        private string cityField;
        
        private string deliveryZipField;
        
        private string deliveryZipPlusFourField;
        
        private string recipientEmailAddressField;
        
        private string senderNameField;
        
        private string senderEmailAddressField;
        
        private string senderSMSNumberField;
        
        private string recipientSMSNumberField;
        
        public string ElectronicFileDetailRecordID {
            get {
                return this.electronicFileDetailRecordIDField;
            }
            set {
                this.electronicFileDetailRecordIDField = value;
            }
        }
        
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        public string RecipientName {
            get {
                return this.recipientNameField;
            }
            set {
                this.recipientNameField = value;
            }
        }
        
        public string DeliveryAddress {
            get {
                return this.deliveryAddressField;
            }
            set {
                this.deliveryAddressField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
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
        
        public string DeliveryZip {
            get {
                return this.deliveryZipField;
            }
            set {
                this.deliveryZipField = value;
            }
        }
        
        public string DeliveryZipPlusFour {
            get {
                return this.deliveryZipPlusFourField;
            }
            set {
                this.deliveryZipPlusFourField = value;
            }
        }
        
        public string RecipientEmailAddress {
            get {
                return this.recipientEmailAddressField;
            }
            set {
                this.recipientEmailAddressField = value;
            }
        }
        
        public string SenderName {
            get {
                return this.senderNameField;
            }
            set {
                this.senderNameField = value;
            }
        }
        
        public string SenderEmailAddress {
            get {
                return this.senderEmailAddressField;
            }
            set {
                this.senderEmailAddressField = value;
            }
        }
        
        public string SenderSMSNumber {
            get {
                return this.senderSMSNumberField;
            }
            set {
                this.senderSMSNumberField = value;
            }
        }
        
        public string RecipientSMSNumber {
            get {
                return this.recipientSMSNumberField;
            }
            set {
                this.recipientSMSNumberField = value;
            }
        }
    }
}
