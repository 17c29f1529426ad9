namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class postageStatementSummaryType {
        
        private string statementIDField;
        
        private string userPostageStatementIDField;
        
        private string userPostageStatementSequenceIDField;
        
        private string uSPSPostageStatementSequenceIDField;
        
        private postageStatementStatusType postageStatementStatusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }

        /// <remarks/>
        public string UserPostageStatementID {
            get {
                return this.userPostageStatementIDField;
            }
            set {
                this.userPostageStatementIDField = value;
            }
        }

        /// <remarks/>
        public string UserPostageStatementSequenceID {
            get {
                return this.userPostageStatementSequenceIDField;
            }
            set {
                this.userPostageStatementSequenceIDField = value;
            }
        }

        /// <remarks/>
        public string USPSPostageStatementSequenceID {
            get {
                return this.uSPSPostageStatementSequenceIDField;
            }
            set {
                this.uSPSPostageStatementSequenceIDField = value;
            }
        }

        /// <remarks/>
        public postageStatementStatusType PostageStatementStatus {
            get {
                return this.postageStatementStatusField;
            }
            set {
                this.postageStatementStatusField = value;
            }
        }
    }
}
