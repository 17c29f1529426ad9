using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace USPSMailing {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class CSQContainerDetailDataType {
        
        private permitPublicationDataType mailOwnerField;
        
        private string containerDetailIDField;
        
        private string carrierRouteNumberField;
        
        private double cumulativePostageField;
        
        private bool cumulativePostageFieldSpecified;
        
        private entryDiscountType entryDiscountTypeField;
        
        private string mailEndSeqNoField;
        
        private string mailStartSeqNoField;
        
        private double postageField;
        
        private rateLevelType rateLevelField;
        
        private string totalCopiesField;
        
        private string totalPiecesField;
        
        private zoneICType zoneField;
        
        private bool zoneFieldSpecified;
        
        private string versionIDField;
        
        private string zipThreeFiveField;
        
        private inCountyOutCountyIndicatorType inOutCountyIndicatorField;
        
        private bool inOutCountyIndicatorFieldSpecified;
        
        private rateLevelIndicatorType rateLevelIndicatorField;
        
        private bool rateLevelIndicatorFieldSpecified;
        
        private cccLevelType containerChargeContainerLevelField;
        
        private bool containerChargeContainerLevelFieldSpecified;
        
        private string actualPiecesField;
        
        private serviceLevelIndicatorType serviceLevelIndicatorField;
        
        private object itemField;
        
        public permitPublicationDataType MailOwner {
            get {
                return this.mailOwnerField;
            }
            set {
                this.mailOwnerField = value;
            }
        }
        
        public string ContainerDetailID {
            get {
                return this.containerDetailIDField;
            }
            set {
                this.containerDetailIDField = value;
            }
        }
        
        public string CarrierRouteNumber {
            get {
                return this.carrierRouteNumberField;
            }
            set {
                this.carrierRouteNumberField = value;
            }
        }
        
        public double CumulativePostage {
            get {
                return this.cumulativePostageField;
            }
            set {
                this.cumulativePostageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumulativePostageSpecified {
            get {
                return this.cumulativePostageFieldSpecified;
            }
            set {
                this.cumulativePostageFieldSpecified = value;
            }
        }
        
        public entryDiscountType EntryDiscountType {
            get {
                return this.entryDiscountTypeField;
            }
            set {
                this.entryDiscountTypeField = value;
            }
        }
        
        public string MailEndSeqNo {
            get {
                return this.mailEndSeqNoField;
            }
            set {
                this.mailEndSeqNoField = value;
            }
        }
        
        public string MailStartSeqNo {
            get {
                return this.mailStartSeqNoField;
            }
            set {
                this.mailStartSeqNoField = value;
            }
        }
        
        public double Postage {
            get {
                return this.postageField;
            }
            set {
                this.postageField = value;
            }
        }
        
        public rateLevelType RateLevel {
            get {
                return this.rateLevelField;
            }
            set {
                this.rateLevelField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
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
        
        public string VersionID {
            get {
                return this.versionIDField;
            }
            set {
                this.versionIDField = value;
            }
        }
        
        public string ZipThreeFive {
            get {
                return this.zipThreeFiveField;
            }
            set {
                this.zipThreeFiveField = value;
            }
        }
        
        public inCountyOutCountyIndicatorType InOutCountyIndicator {
            get {
                return this.inOutCountyIndicatorField;
            }
            set {
                this.inOutCountyIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InOutCountyIndicatorSpecified {
            get {
                return this.inOutCountyIndicatorFieldSpecified;
            }
            set {
                this.inOutCountyIndicatorFieldSpecified = value;
            }
        }
        
        public rateLevelIndicatorType RateLevelIndicator {
            get {
                return this.rateLevelIndicatorField;
            }
            set {
                this.rateLevelIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateLevelIndicatorSpecified {
            get {
                return this.rateLevelIndicatorFieldSpecified;
            }
            set {
                this.rateLevelIndicatorFieldSpecified = value;
            }
        }
        
        public cccLevelType ContainerChargeContainerLevel {
            get {
                return this.containerChargeContainerLevelField;
            }
            set {
                this.containerChargeContainerLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerChargeContainerLevelSpecified {
            get {
                return this.containerChargeContainerLevelFieldSpecified;
            }
            set {
                this.containerChargeContainerLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ActualPieces {
            get {
                return this.actualPiecesField;
            }
            set {
                this.actualPiecesField = value;
            }
        }
        
        public serviceLevelIndicatorType ServiceLevelIndicator {
            get {
                return this.serviceLevelIndicatorField;
            }
            set {
                this.serviceLevelIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentVersionDataforCSQType", typeof(documentVersionDataforCSQType))]
        [System.Xml.Serialization.XmlElementAttribute("MaildatMPUInfo", typeof(MaildatMPUInfoType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}

#pragma warning restore 1591
