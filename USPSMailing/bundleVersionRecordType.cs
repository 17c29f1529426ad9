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
    public class bundleVersionRecordType {
        
        private DocumentVersionData documentVersionDataField;

        private permitPublicationDataType publicationInfoField;

        private string publicationTitleField;

        private postageStatementLineNumber3Type postageStatementLineNumberField;

        private bool postageStatementLineNumberFieldSpecified;

        private chargeableContainerLevelType chargeableContainerLevelField;

        private chargeableBundleLevelType chargeableBundleLevelField;

        private double bundlesField;

        private System.DateTime issueDateField;

        private string issueNumberField;

        private string volumeNumberField;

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
        public postageStatementLineNumber3Type PostageStatementLineNumber {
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
        public chargeableBundleLevelType ChargeableBundleLevel {
            get {
                return this.chargeableBundleLevelField;
            }
            set {
                this.chargeableBundleLevelField = value;
            }
        }

        /// <remarks/>
        public double Bundles {
            get {
                return this.bundlesField;
            }
            set {
                this.bundlesField = value;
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
    }
}
