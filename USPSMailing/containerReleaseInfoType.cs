namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class containerReleaseInfoType {
        
        private string transactionIDField;
        
        private System.DateTime messageGeneratedDateField;
        
        private bool messageGeneratedDateFieldSpecified;
        
        private string messageSentTargetField;
        
        private string messageTypeField;

        /// <remarks/>
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }

        /// <remarks/>
        public System.DateTime MessageGeneratedDate {
            get {
                return this.messageGeneratedDateField;
            }
            set {
                this.messageGeneratedDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageGeneratedDateSpecified {
            get {
                return this.messageGeneratedDateFieldSpecified;
            }
            set {
                this.messageGeneratedDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string MessageSentTarget {
            get {
                return this.messageSentTargetField;
            }
            set {
                this.messageSentTargetField = value;
            }
        }

        /// <remarks/>
        public string MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
            }
        }
    }
}
