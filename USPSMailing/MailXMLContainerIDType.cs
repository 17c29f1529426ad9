namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class MailXMLContainerIDType {
        
        private string mailingGroupIDField;
        
        private string customerGroupIDField;
        
        private string containerIDField;
        
        private string containerBarcodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MailingGroupID {
            get {
                return this.mailingGroupIDField;
            }
            set {
                this.mailingGroupIDField = value;
            }
        }

        /// <remarks/>
        public string CustomerGroupID {
            get {
                return this.customerGroupIDField;
            }
            set {
                this.customerGroupIDField = value;
            }
        }

        /// <remarks/>
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }

        /// <remarks/>
        public string ContainerBarcode {
            get {
                return this.containerBarcodeField;
            }
            set {
                this.containerBarcodeField = value;
            }
        }
    }
}
