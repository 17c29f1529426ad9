namespace USPSMailing {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class containerType {
        
        private string containerIDField;
        
        private string[] statementIDField;
        
        private string entryPointZipField;
        
        private string entryLocaleKeyField;
        
        private string itemField;
        
        private ItemChoiceType3 itemElementNameField;
        
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StatementID", DataType="nonNegativeInteger")]
        public string[] StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }
        
        public string EntryPointZip {
            get {
                return this.entryPointZipField;
            }
            set {
                this.entryPointZipField = value;
            }
        }
        
        public string EntryLocaleKey {
            get {
                return this.entryLocaleKeyField;
            }
            set {
                this.entryLocaleKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMpb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
