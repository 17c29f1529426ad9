namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class CSQlinkingContainerIDType {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerBarcode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailXMLContainer", typeof(MailXMLContainerIDType))]
        [System.Xml.Serialization.XmlElementAttribute("MaildatContainer", typeof(maildatContainerIDType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
