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
    public class internationalPostageStatementDataType : abstractInternationalPostageStatementDataType {
        
        private string statementIDField;

        private string confirmationNumberField;

        private mailClassType mailClassField;

        private bool mailClassFieldSpecified;

        private string originField;

        private double specialFeesAmountField;

        private bool specialFeesAmountFieldSpecified;

        private postageStatementStatusType postateStatementStatusField;

        private bool postateStatementStatusFieldSpecified;

        private string totalPiecesField;

        private double totalPostageAmountField;

        private double totalPostageAmountDueField;

        private double totalWeightField;

        private mailerDataType permitHolderDataField;

        private mailerDataType mailingOwnerDataField;

        private mailerDataType mailingAgentDataField;

        private mailerDataType permitHolderForAPDataField;

        /// <remarks/>
        [XmlElement(DataType="nonNegativeInteger")]
        public string StatementID {
            get {
                return this.statementIDField;
            }
            set {
                this.statementIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="nonNegativeInteger")]
        public string ConfirmationNumber {
            get {
                return this.confirmationNumberField;
            }
            set {
                this.confirmationNumberField = value;
            }
        }

        /// <remarks/>
        public mailClassType MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MailClassSpecified {
            get {
                return this.mailClassFieldSpecified;
            }
            set {
                this.mailClassFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }

        /// <remarks/>
        public double SpecialFeesAmount {
            get {
                return this.specialFeesAmountField;
            }
            set {
                this.specialFeesAmountField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool SpecialFeesAmountSpecified {
            get {
                return this.specialFeesAmountFieldSpecified;
            }
            set {
                this.specialFeesAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public postageStatementStatusType PostateStatementStatus {
            get {
                return this.postateStatementStatusField;
            }
            set {
                this.postateStatementStatusField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PostateStatementStatusSpecified {
            get {
                return this.postateStatementStatusFieldSpecified;
            }
            set {
                this.postateStatementStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }

        /// <remarks/>
        public double TotalPostageAmount {
            get {
                return this.totalPostageAmountField;
            }
            set {
                this.totalPostageAmountField = value;
            }
        }

        /// <remarks/>
        public double TotalPostageAmountDue {
            get {
                return this.totalPostageAmountDueField;
            }
            set {
                this.totalPostageAmountDueField = value;
            }
        }

        /// <remarks/>
        public double TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }

        /// <remarks/>
        public mailerDataType PermitHolderData {
            get {
                return this.permitHolderDataField;
            }
            set {
                this.permitHolderDataField = value;
            }
        }

        /// <remarks/>
        public mailerDataType MailingOwnerData {
            get {
                return this.mailingOwnerDataField;
            }
            set {
                this.mailingOwnerDataField = value;
            }
        }

        /// <remarks/>
        public mailerDataType MailingAgentData {
            get {
                return this.mailingAgentDataField;
            }
            set {
                this.mailingAgentDataField = value;
            }
        }

        /// <remarks/>
        public mailerDataType PermitHolderForAPData {
            get {
                return this.permitHolderForAPDataField;
            }
            set {
                this.permitHolderForAPDataField = value;
            }
        }
    }
}
