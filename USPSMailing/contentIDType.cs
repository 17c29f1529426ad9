using System.Xml.Serialization;

#pragma warning disable 1591

namespace USPSMailing {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class contentIDType {
        
        private string consigneeContentIDField;
        
        private string schedulerContentIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }
    }
}

#pragma warning restore 1591
