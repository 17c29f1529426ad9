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
    public class palletContainerVersionRecordType {
        
        private DocumentVersionData documentVersionDataField;

        private permitPublicationDataType publicationInfoField;

        private string publicationTitleField;

        private postageStatementLineNumber1Type postageStatementLineNumberField;

        private bool postageStatementLineNumberFieldSpecified;

        private chargeableContainerLevelType chargeableContainerLevelField;

        private chargeableEntryLevelType chargeableEntryLevelField;

        private double containersField;

        private string issueNumberField;

        private string volumeNumberField;

        private System.DateTime issueDateField;

        /// <remarks/>
        public DocumentVersionData DocumentVersionData {
            get {
                return this.documentVersionDataField;
            }
            set {
                this.documentVersionDataField = value;
            }
        }

        /// <remarks/>
        public permitPublicationDataType PublicationInfo {
            get {
                return this.publicationInfoField;
            }
            set {
                this.publicationInfoField = value;
            }
        }

        /// <remarks/>
        public string PublicationTitle {
            get {
                return this.publicationTitleField;
            }
            set {
                this.publicationTitleField = value;
            }
        }

        /// <remarks/>
        public postageStatementLineNumber1Type PostageStatementLineNumber {
            get {
                return this.postageStatementLineNumberField;
            }
            set {
                this.postageStatementLineNumberField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PostageStatementLineNumberSpecified {
            get {
                return this.postageStatementLineNumberFieldSpecified;
            }
            set {
                this.postageStatementLineNumberFieldSpecified = value;
            }
        }

        /// <remarks/>
        public chargeableContainerLevelType ChargeableContainerLevel {
            get {
                return this.chargeableContainerLevelField;
            }
            set {
                this.chargeableContainerLevelField = value;
            }
        }

        /// <remarks/>
        public chargeableEntryLevelType ChargeableEntryLevel {
            get {
                return this.chargeableEntryLevelField;
            }
            set {
                this.chargeableEntryLevelField = value;
            }
        }

        /// <remarks/>
        public double Containers {
            get {
                return this.containersField;
            }
            set {
                this.containersField = value;
            }
        }

        /// <remarks/>
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
            }
        }

        /// <remarks/>
        public string VolumeNumber {
            get {
                return this.volumeNumberField;
            }
            set {
                this.volumeNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
    }
}
