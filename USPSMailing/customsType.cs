namespace USPSMailing {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class customsType {
        private string categoryField;
        
        private string countField;
        
        private decimal valueField;
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
