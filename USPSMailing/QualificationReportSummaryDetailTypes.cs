namespace USPSMailing {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class fullContainerIDType {
        
        private string[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class STCForContainerOrTrayType {
        
        private System.DateTime startTheClockDateField;
        
        private string itemField;
        
        private ItemChoiceType6 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartTheClockDate {
            get {
                return this.startTheClockDateField;
            }
            set {
                this.startTheClockDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMpb", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType6 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class qualificationReportSummaryDataType {
        
        private string dMMSectionField;
        
        private yesNo batchManifestIndicatorField;
        
        private string customerQualificationReportIDField;
        
        private formType formTypeField;
        
        private System.DateTime preparedDateField;
        
        private qualificationPreparerDataType qualificationReportPreparerField;
        
        private yesNo informedAddressIndicatorField;
        
        private System.DateTime informedAddressExpDateField;
        
        private bool informedAddressExpDateFieldSpecified;
        
        private string presortSWCompanyField;
        
        private string presortSWProductField;
        
        private string presortSWVersionField;
        
        private logicalPhysicalBundleIndicatorType logicalPhysicalBundleIndicatorField;
        
        private bool logicalPhysicalBundleIndicatorFieldSpecified;
        
        private yesNo bypassSeamlessAcceptanceField;
        
        private bool bypassSeamlessAcceptanceFieldSpecified;
        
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
        
        public string CustomerQualificationReportID {
            get {
                return this.customerQualificationReportIDField;
            }
            set {
                this.customerQualificationReportIDField = value;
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
        
        public yesNo InformedAddressIndicator {
            get {
                return this.informedAddressIndicatorField;
            }
            set {
                this.informedAddressIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InformedAddressExpDate {
            get {
                return this.informedAddressExpDateField;
            }
            set {
                this.informedAddressExpDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InformedAddressExpDateSpecified {
            get {
                return this.informedAddressExpDateFieldSpecified;
            }
            set {
                this.informedAddressExpDateFieldSpecified = value;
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
        
        public yesNo BypassSeamlessAcceptance {
            get {
                return this.bypassSeamlessAcceptanceField;
            }
            set {
                this.bypassSeamlessAcceptanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BypassSeamlessAcceptanceSpecified {
            get {
                return this.bypassSeamlessAcceptanceFieldSpecified;
            }
            set {
                this.bypassSeamlessAcceptanceFieldSpecified = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class qualificationReportDetailDataType {
        
        private string[] customerQualificationReportIDField;
        
        private ContainerInfoData[] containerInfoDataField;
        
        private DocumentVersionDataWithPermit[] documentVersionDataWithPermitField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerQualificationReportID")]
        public string[] CustomerQualificationReportID {
            get {
                return this.customerQualificationReportIDField;
            }
            set {
                this.customerQualificationReportIDField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentVersionDataWithPermit")]
        public DocumentVersionDataWithPermit[] DocumentVersionDataWithPermit {
            get {
                return this.documentVersionDataWithPermitField;
            }
            set {
                this.documentVersionDataWithPermitField = value;
            }
        }
    }
}
