namespace USPSMailing {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class manifestPieceListType {
        private string manifestPieceOrDetailRecordIDField;
        
        private string consigneeManifestPieceORDetailIDField;
        
        public string ManifestPieceOrDetailRecordID {
            get {
                return this.manifestPieceOrDetailRecordIDField;
            }
            set {
                this.manifestPieceOrDetailRecordIDField = value;
            }
        }
        
        public string ConsigneeManifestPieceORDetailID {
            get {
                return this.consigneeManifestPieceORDetailIDField;
            }
            set {
                this.consigneeManifestPieceORDetailIDField = value;
            }
        }
    }
}
