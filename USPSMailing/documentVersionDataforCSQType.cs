namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class documentVersionDataforCSQType {
        
        private string versionIDField;
        
        private string versionNameField;
        
        private string versionDescriptionField;
        
        private double pieceWeightField;
        
        private bool pieceWeightFieldSpecified;
        
        private decimal adPercentField;
        
        private bool adPercentFieldSpecified;
        
        private double rateAffixedField;
        
        private bool rateAffixedFieldSpecified;
        
        private permitPublicationDataType permitPublicationDataField;
        
        private string totalCopiesField;
        
        private intelligentMailBarcodeType[] mailPieceBlockField;

        /// <remarks/>
        public string VersionID {
            get {
                return this.versionIDField;
            }
            set {
                this.versionIDField = value;
            }
        }

        /// <remarks/>
        public string VersionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
            }
        }

        /// <remarks/>
        public string VersionDescription {
            get {
                return this.versionDescriptionField;
            }
            set {
                this.versionDescriptionField = value;
            }
        }

        /// <remarks/>
        public double PieceWeight {
            get {
                return this.pieceWeightField;
            }
            set {
                this.pieceWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceWeightSpecified {
            get {
                return this.pieceWeightFieldSpecified;
            }
            set {
                this.pieceWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal AdPercent {
            get {
                return this.adPercentField;
            }
            set {
                this.adPercentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdPercentSpecified {
            get {
                return this.adPercentFieldSpecified;
            }
            set {
                this.adPercentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double RateAffixed {
            get {
                return this.rateAffixedField;
            }
            set {
                this.rateAffixedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateAffixedSpecified {
            get {
                return this.rateAffixedFieldSpecified;
            }
            set {
                this.rateAffixedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public permitPublicationDataType PermitPublicationData {
            get {
                return this.permitPublicationDataField;
            }
            set {
                this.permitPublicationDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalCopies {
            get {
                return this.totalCopiesField;
            }
            set {
                this.totalCopiesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailPieceBlock")]
        public intelligentMailBarcodeType[] MailPieceBlock {
            get {
                return this.mailPieceBlockField;
            }
            set {
                this.mailPieceBlockField = value;
            }
        }
    }
}
