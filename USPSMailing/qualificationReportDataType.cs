namespace USPSMailing {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class qualificationReportDataType {
        private string dMMSectionField;
        
        private yesNo batchManifestIndicatorField;
        
        private ContainerInfoData[] containerInfoDataField;
        
        private string customerQualificationReportIDField;
        
        private string customerCommitmentAgreementNumberField;
        
        private formType formTypeField;
        
        private System.DateTime preparedDateField;
        
        private qualificationPreparerDataType qualificationReportPreparerField;
        
        private string presortSWCompanyField;
        
        private string presortSWProductField;
        
        private string presortSWVersionField;
        
        private DocumentVersionDataWithPermit[] documentVersionDataWithPermitField;
        
        private logicalPhysicalBundleIndicatorType logicalPhysicalBundleIndicatorField;
        
        private bool logicalPhysicalBundleIndicatorFieldSpecified;
        
        private System.DateTime zoneMatrixDateField;
        
        private bool zoneMatrixDateFieldSpecified;
        
        public string DMMSection {
            get {
                return this.dMMSectionField;
            }
            set {
                this.dMMSectionField = value;
            }
        }
        
        public yesNo BatchManifestIndicator {
            get {
                return this.batchManifestIndicatorField;
            }
            set {
                this.batchManifestIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerInfoData", Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public ContainerInfoData[] ContainerInfoData {
            get {
                return this.containerInfoDataField;
            }
            set {
                this.containerInfoDataField = value;
            }
        }
        
        public string CustomerQualificationReportID {
            get {
                return this.customerQualificationReportIDField;
            }
            set {
                this.customerQualificationReportIDField = value;
            }
        }
        
        public string CustomerCommitmentAgreementNumber {
            get {
                return this.customerCommitmentAgreementNumberField;
            }
            set {
                this.customerCommitmentAgreementNumberField = value;
            }
        }
        
        public formType FormType {
            get {
                return this.formTypeField;
            }
            set {
                this.formTypeField = value;
            }
        }
        
        public System.DateTime PreparedDate {
            get {
                return this.preparedDateField;
            }
            set {
                this.preparedDateField = value;
            }
        }
        
        public qualificationPreparerDataType QualificationReportPreparer {
            get {
                return this.qualificationReportPreparerField;
            }
            set {
                this.qualificationReportPreparerField = value;
            }
        }
        
        public string PresortSWCompany {
            get {
                return this.presortSWCompanyField;
            }
            set {
                this.presortSWCompanyField = value;
            }
        }
        
        public string PresortSWProduct {
            get {
                return this.presortSWProductField;
            }
            set {
                this.presortSWProductField = value;
            }
        }
        
        public string PresortSWVersion {
            get {
                return this.presortSWVersionField;
            }
            set {
                this.presortSWVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentVersionDataWithPermit")]
        public DocumentVersionDataWithPermit[] DocumentVersionDataWithPermit {
            get {
                return this.documentVersionDataWithPermitField;
            }
            set {
                this.documentVersionDataWithPermitField = value;
            }
        }
        
        public logicalPhysicalBundleIndicatorType LogicalPhysicalBundleIndicator {
            get {
                return this.logicalPhysicalBundleIndicatorField;
            }
            set {
                this.logicalPhysicalBundleIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LogicalPhysicalBundleIndicatorSpecified {
            get {
                return this.logicalPhysicalBundleIndicatorFieldSpecified;
            }
            set {
                this.logicalPhysicalBundleIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZoneMatrixDate {
            get {
                return this.zoneMatrixDateField;
            }
            set {
                this.zoneMatrixDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZoneMatrixDateSpecified {
            get {
                return this.zoneMatrixDateFieldSpecified;
            }
            set {
                this.zoneMatrixDateFieldSpecified = value;
            }
        }
    }
}
