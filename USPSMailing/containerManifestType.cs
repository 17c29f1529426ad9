using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace USPSMailing {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class containerManifestType {
        
        private string itemField;

        private ItemChoiceType itemElementNameField;

        private string containerIDField;

        private string[] statementIDField;

        private string entryPointZipField;

        private string entryLocaleKeyField;

        /// <remarks/>
        [XmlElementAttribute("IMcb", typeof(string))]
        [XmlElementAttribute("IMpb", typeof(string))]
        [XmlElementAttribute("IMtb", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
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
        [XmlElement("StatementID", DataType="nonNegativeInteger")]
        public string[] StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }

        /// <remarks/>
        public string EntryPointZip {
            get {
                return this.entryPointZipField;
            }
            set {
                this.entryPointZipField = value;
            }
        }

        /// <remarks/>
        public string EntryLocaleKey {
            get {
                return this.entryLocaleKeyField;
            }
            set {
                this.entryLocaleKeyField = value;
            }
        }
    }
}
