namespace USPSMailing {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class mailPieceIDType {
        private object[] itemsField;
        private ItemsChoiceType9[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContainerID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryPointZIP", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMB", typeof(intelligentMailBarcodeType))]
        [System.Xml.Serialization.XmlElementAttribute("PlanetCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType9[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
