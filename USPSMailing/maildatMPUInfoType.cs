namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class MaildatMPUInfoType {
        
        private string segmentIDField;
        
        private string mPUIDField;
        
        private string mPUNameField;
        
        private string mPUDescriptionField;
        
        private string mPUWeightField;
        
        private string mPUWeightSourceField;
        
        private string mPUWeightStatusField;
        
        private string mPULengthField;
        
        private string mPUWidthField;
        
        private string mPUThicknessField;
        
        private string mPUClassField;
        
        private string mPURateTypeField;
        
        private string rateScheduleField;
        
        private string mPUProcessingCategoryField;
        
        private string countryField;
        
        private string mPUSurchargeField;
        
        private string coPalletizationCodeField;
        
        private string fiveDigitSchemeDatabaseDateField;
        
        private machinabilityIndicatorType machinabilityIndicatorField;
        
        private string preDenominatedAmountField;
        
        private string postageAffixedTypeField;
        
        private string bulkInsuranceField;
        
        private string standardParcelTypeField;
        
        private intelligentMailBarcodeType[] mailPieceBlockField;

        /// <remarks/>
        public string SegmentID {
            get {
                return this.segmentIDField;
            }
            set {
                this.segmentIDField = value;
            }
        }

        /// <remarks/>
        public string MPUID {
            get {
                return this.mPUIDField;
            }
            set {
                this.mPUIDField = value;
            }
        }

        /// <remarks/>
        public string MPUName {
            get {
                return this.mPUNameField;
            }
            set {
                this.mPUNameField = value;
            }
        }

        /// <remarks/>
        public string MPUDescription {
            get {
                return this.mPUDescriptionField;
            }
            set {
                this.mPUDescriptionField = value;
            }
        }

        /// <remarks/>
        public string MPUWeight {
            get {
                return this.mPUWeightField;
            }
            set {
                this.mPUWeightField = value;
            }
        }

        /// <remarks/>
        public string MPUWeightSource {
            get {
                return this.mPUWeightSourceField;
            }
            set {
                this.mPUWeightSourceField = value;
            }
        }

        /// <remarks/>
        public string MPUWeightStatus {
            get {
                return this.mPUWeightStatusField;
            }
            set {
                this.mPUWeightStatusField = value;
            }
        }

        /// <remarks/>
        public string MPULength {
            get {
                return this.mPULengthField;
            }
            set {
                this.mPULengthField = value;
            }
        }

        /// <remarks/>
        public string MPUWidth {
            get {
                return this.mPUWidthField;
            }
            set {
                this.mPUWidthField = value;
            }
        }

        /// <remarks/>
        public string MPUThickness {
            get {
                return this.mPUThicknessField;
            }
            set {
                this.mPUThicknessField = value;
            }
        }

        /// <remarks/>
        public string MPUClass {
            get {
                return this.mPUClassField;
            }
            set {
                this.mPUClassField = value;
            }
        }

        /// <remarks/>
        public string MPURateType {
            get {
                return this.mPURateTypeField;
            }
            set {
                this.mPURateTypeField = value;
            }
        }

        /// <remarks/>
        public string RateSchedule {
            get {
                return this.rateScheduleField;
            }
            set {
                this.rateScheduleField = value;
            }
        }

        /// <remarks/>
        public string MPUProcessingCategory {
            get {
                return this.mPUProcessingCategoryField;
            }
            set {
                this.mPUProcessingCategoryField = value;
            }
        }

        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        /// <remarks/>
        public string MPUSurcharge {
            get {
                return this.mPUSurchargeField;
            }
            set {
                this.mPUSurchargeField = value;
            }
        }

        /// <remarks/>
        public string CoPalletizationCode {
            get {
                return this.coPalletizationCodeField;
            }
            set {
                this.coPalletizationCodeField = value;
            }
        }

        /// <remarks/>
        public string FiveDigitSchemeDatabaseDate {
            get {
                return this.fiveDigitSchemeDatabaseDateField;
            }
            set {
                this.fiveDigitSchemeDatabaseDateField = value;
            }
        }

        /// <remarks/>
        public machinabilityIndicatorType MachinabilityIndicator {
            get {
                return this.machinabilityIndicatorField;
            }
            set {
                this.machinabilityIndicatorField = value;
            }
        }

        /// <remarks/>
        public string PreDenominatedAmount {
            get {
                return this.preDenominatedAmountField;
            }
            set {
                this.preDenominatedAmountField = value;
            }
        }

        /// <remarks/>
        public string PostageAffixedType {
            get {
                return this.postageAffixedTypeField;
            }
            set {
                this.postageAffixedTypeField = value;
            }
        }

        /// <remarks/>
        public string BulkInsurance {
            get {
                return this.bulkInsuranceField;
            }
            set {
                this.bulkInsuranceField = value;
            }
        }

        /// <remarks/>
        public string StandardParcelType {
            get {
                return this.standardParcelTypeField;
            }
            set {
                this.standardParcelTypeField = value;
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
