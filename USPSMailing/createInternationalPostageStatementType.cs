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
    public class createInternationalPostageStatementType : abstractInternationalPostageStatementDataType {
        
        private mailerDataRequestType permitHolderDataField;

        private mailerMIDCRIDDataRequestType mailingOwnerDataField;

        private mailerMIDCRIDDataRequestType mailingAgentDataField;

        private mailerDataRequestType permitHolderForAPDataField;

        /// <remarks/>
        public mailerDataRequestType PermitHolderData {
            get {
                return this.permitHolderDataField;
            }
            set {
                this.permitHolderDataField = value;
            }
        }

        /// <remarks/>
        public mailerMIDCRIDDataRequestType MailingOwnerData {
            get {
                return this.mailingOwnerDataField;
            }
            set {
                this.mailingOwnerDataField = value;
            }
        }

        /// <remarks/>
        public mailerMIDCRIDDataRequestType MailingAgentData {
            get {
                return this.mailingAgentDataField;
            }
            set {
                this.mailingAgentDataField = value;
            }
        }

        /// <remarks/>
        public mailerDataRequestType PermitHolderForAPData {
            get {
                return this.permitHolderForAPDataField;
            }
            set {
                this.permitHolderForAPDataField = value;
            }
        }
    }
}
