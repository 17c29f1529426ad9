namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class ContainerDiscrepancyType {
        
        private string containerDiscrepancyIDField;
        
        private string containerDiscrepancyDescriptionField;
        
        private containerDiscrepancyCategoryType containerDiscrepancyCategoryField;
        
        private bool containerDiscrepancyCategoryFieldSpecified;
        
        private string containerDiscrepancyCountField;

        /// <remarks/>
        public string ContainerDiscrepancyID {
            get {
                return this.containerDiscrepancyIDField;
            }
            set {
                this.containerDiscrepancyIDField = value;
            }
        }

        /// <remarks/>
        public string ContainerDiscrepancyDescription {
            get {
                return this.containerDiscrepancyDescriptionField;
            }
            set {
                this.containerDiscrepancyDescriptionField = value;
            }
        }

        /// <remarks/>
        public containerDiscrepancyCategoryType ContainerDiscrepancyCategory {
            get {
                return this.containerDiscrepancyCategoryField;
            }
            set {
                this.containerDiscrepancyCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerDiscrepancyCategorySpecified {
            get {
                return this.containerDiscrepancyCategoryFieldSpecified;
            }
            set {
                this.containerDiscrepancyCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ContainerDiscrepancyCount {
            get {
                return this.containerDiscrepancyCountField;
            }
            set {
                this.containerDiscrepancyCountField = value;
            }
        }
    }
}
