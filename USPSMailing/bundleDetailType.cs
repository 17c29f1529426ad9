namespace USPSMailing {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class bundleDetailType {
        
        private string containerIDField;
        
        private string bundleIDField;
        
        private string totalPiecesField;
        
        private string totalCopiesField;
        
        private string bundleZipField;
        
        private string bundleCarrierRouteField;
        
        private entryDiscountType destinationEntryField;
        
        private bool destinationEntryFieldSpecified;
        
        private zoneICType zoneField;
        
        private bool zoneFieldSpecified;
        
        private string destinationZipField;
        
        private inCountyOutCountyIndicatorType outsideCountyBundleIndicatorField;
        
        private bool outsideCountyBundleIndicatorFieldSpecified;
        
        private yesNo chargeableBundleIndicatorField;
        
        private bool chargeableBundleIndicatorFieldSpecified;
        
        private containerLevelType sortationLevelField;
        
        private bundleDetailLevelType bundleLevelField;
        
        private string parentBundleIDField;
        
        private string bundleBarcodeField;
        
        private bundleStatusType bundleStatusField;
        
        private bool bundleStatusFieldSpecified;
        
        private bundleRecordStatusType bundleRecordStatusField;
        
        private bool bundleRecordStatusFieldSpecified;
        
        private string uSPSPackageUniqueCharacteristicField;
        
        private bundleDetailTypeBundleVersion bundleVersionField;
        
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        public string BundleID {
            get {
                return this.bundleIDField;
            }
            set {
                this.bundleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalCopies {
            get {
                return this.totalCopiesField;
            }
            set {
                this.totalCopiesField = value;
            }
        }
        
        public string BundleZip {
            get {
                return this.bundleZipField;
            }
            set {
                this.bundleZipField = value;
            }
        }
        
        public string BundleCarrierRoute {
            get {
                return this.bundleCarrierRouteField;
            }
            set {
                this.bundleCarrierRouteField = value;
            }
        }
        
        public entryDiscountType DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestinationEntrySpecified {
            get {
                return this.destinationEntryFieldSpecified;
            }
            set {
                this.destinationEntryFieldSpecified = value;
            }
        }
        
        public zoneICType Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZoneSpecified {
            get {
                return this.zoneFieldSpecified;
            }
            set {
                this.zoneFieldSpecified = value;
            }
        }
        
        public string DestinationZip {
            get {
                return this.destinationZipField;
            }
            set {
                this.destinationZipField = value;
            }
        }
        
        public inCountyOutCountyIndicatorType OutsideCountyBundleIndicator {
            get {
                return this.outsideCountyBundleIndicatorField;
            }
            set {
                this.outsideCountyBundleIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutsideCountyBundleIndicatorSpecified {
            get {
                return this.outsideCountyBundleIndicatorFieldSpecified;
            }
            set {
                this.outsideCountyBundleIndicatorFieldSpecified = value;
            }
        }
        
        public yesNo ChargeableBundleIndicator {
            get {
                return this.chargeableBundleIndicatorField;
            }
            set {
                this.chargeableBundleIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeableBundleIndicatorSpecified {
            get {
                return this.chargeableBundleIndicatorFieldSpecified;
            }
            set {
                this.chargeableBundleIndicatorFieldSpecified = value;
            }
        }
        
        public containerLevelType SortationLevel {
            get {
                return this.sortationLevelField;
            }
            set {
                this.sortationLevelField = value;
            }
        }
        
        public bundleDetailLevelType BundleLevel {
            get {
                return this.bundleLevelField;
            }
            set {
                this.bundleLevelField = value;
            }
        }
        
        public string ParentBundleID {
            get {
                return this.parentBundleIDField;
            }
            set {
                this.parentBundleIDField = value;
            }
        }
        
        public string BundleBarcode {
            get {
                return this.bundleBarcodeField;
            }
            set {
                this.bundleBarcodeField = value;
            }
        }
        
        public bundleStatusType BundleStatus {
            get {
                return this.bundleStatusField;
            }
            set {
                this.bundleStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BundleStatusSpecified {
            get {
                return this.bundleStatusFieldSpecified;
            }
            set {
                this.bundleStatusFieldSpecified = value;
            }
        }
        
        public bundleRecordStatusType BundleRecordStatus {
            get {
                return this.bundleRecordStatusField;
            }
            set {
                this.bundleRecordStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BundleRecordStatusSpecified {
            get {
                return this.bundleRecordStatusFieldSpecified;
            }
            set {
                this.bundleRecordStatusFieldSpecified = value;
            }
        }
        
        public string USPSPackageUniqueCharacteristic {
            get {
                return this.uSPSPackageUniqueCharacteristicField;
            }
            set {
                this.uSPSPackageUniqueCharacteristicField = value;
            }
        }
        
        public bundleDetailTypeBundleVersion BundleVersion {
            get {
                return this.bundleVersionField;
            }
            set {
                this.bundleVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public partial class bundleDetailTypeBundleVersion {
        
        private string versionIDField;
        
        private string versionNameField;
        
        public string VersionID {
            get {
                return this.versionIDField;
            }
            set {
                this.versionIDField = value;
            }
        }
        
        public string VersionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
            }
        }
    }
}
