namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class inductionCloseoutInfoType {
        
        private string transactionIDField;
        
        private System.DateTime messageGeneratedDateField;
        
        private bool messageGeneratedDateFieldSpecified;
        
        private string consigneeApptIDField;
        
        private string shipperApptRequestIDField;
        
        private apptStatusType apptStatusField;
        
        private bool apptStatusFieldSpecified;
        
        private string closeoutEmployeeUserIDField;
        
        private System.DateTime apptCloseOutDateTimeField;
        
        private bool apptCloseOutDateTimeFieldSpecified;
        
        private commonContactType apptCloseOutEmployeeContactInfoField;
        
        private string dropShipOrOriginField;
        
        private string apptAuthorizationActionField;
        
        private string verificationEmployeeUserIDField;
        
        private string actualConsigneeFacilityIDField;
        
        private string actualFacilityTypeField;
        
        private string actualSiteNassCodeField;
        
        private string actualSiteNameField;
        
        private System.DateTime facilityArrivalField;
        
        private bool facilityArrivalFieldSpecified;
        
        private System.DateTime facilityDepartureField;
        
        private bool facilityDepartureFieldSpecified;
        
        private System.DateTime actualDockDoorArrivalField;
        
        private bool actualDockDoorArrivalFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private string dockDoorNoField;
        
        private string consigneeMailLoadAcceptanceActionField;
        
        private ContainerInductedType[] containersInductedField;
        
        private ContainerDiscrepancyType[] containerDiscrepanciesField;
        
        private einductionDataSourceType sourceofDataField;

        /// <remarks/>
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }

        /// <remarks/>
        public System.DateTime MessageGeneratedDate {
            get {
                return this.messageGeneratedDateField;
            }
            set {
                this.messageGeneratedDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageGeneratedDateSpecified {
            get {
                return this.messageGeneratedDateFieldSpecified;
            }
            set {
                this.messageGeneratedDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }

        /// <remarks/>
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }

        /// <remarks/>
        public apptStatusType ApptStatus {
            get {
                return this.apptStatusField;
            }
            set {
                this.apptStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptStatusSpecified {
            get {
                return this.apptStatusFieldSpecified;
            }
            set {
                this.apptStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CloseoutEmployeeUserID {
            get {
                return this.closeoutEmployeeUserIDField;
            }
            set {
                this.closeoutEmployeeUserIDField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ApptCloseOutDateTime {
            get {
                return this.apptCloseOutDateTimeField;
            }
            set {
                this.apptCloseOutDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptCloseOutDateTimeSpecified {
            get {
                return this.apptCloseOutDateTimeFieldSpecified;
            }
            set {
                this.apptCloseOutDateTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public commonContactType ApptCloseOutEmployeeContactInfo {
            get {
                return this.apptCloseOutEmployeeContactInfoField;
            }
            set {
                this.apptCloseOutEmployeeContactInfoField = value;
            }
        }

        /// <remarks/>
        public string DropShipOrOrigin {
            get {
                return this.dropShipOrOriginField;
            }
            set {
                this.dropShipOrOriginField = value;
            }
        }

        /// <remarks/>
        public string ApptAuthorizationAction {
            get {
                return this.apptAuthorizationActionField;
            }
            set {
                this.apptAuthorizationActionField = value;
            }
        }

        /// <remarks/>
        public string VerificationEmployeeUserID {
            get {
                return this.verificationEmployeeUserIDField;
            }
            set {
                this.verificationEmployeeUserIDField = value;
            }
        }

        /// <remarks/>
        public string ActualConsigneeFacilityID {
            get {
                return this.actualConsigneeFacilityIDField;
            }
            set {
                this.actualConsigneeFacilityIDField = value;
            }
        }

        /// <remarks/>
        public string ActualFacilityType {
            get {
                return this.actualFacilityTypeField;
            }
            set {
                this.actualFacilityTypeField = value;
            }
        }

        /// <remarks/>
        public string ActualSiteNassCode {
            get {
                return this.actualSiteNassCodeField;
            }
            set {
                this.actualSiteNassCodeField = value;
            }
        }

        /// <remarks/>
        public string ActualSiteName {
            get {
                return this.actualSiteNameField;
            }
            set {
                this.actualSiteNameField = value;
            }
        }

        /// <remarks/>
        public System.DateTime FacilityArrival {
            get {
                return this.facilityArrivalField;
            }
            set {
                this.facilityArrivalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FacilityArrivalSpecified {
            get {
                return this.facilityArrivalFieldSpecified;
            }
            set {
                this.facilityArrivalFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime FacilityDeparture {
            get {
                return this.facilityDepartureField;
            }
            set {
                this.facilityDepartureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FacilityDepartureSpecified {
            get {
                return this.facilityDepartureFieldSpecified;
            }
            set {
                this.facilityDepartureFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime ActualDockDoorArrival {
            get {
                return this.actualDockDoorArrivalField;
            }
            set {
                this.actualDockDoorArrivalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualDockDoorArrivalSpecified {
            get {
                return this.actualDockDoorArrivalFieldSpecified;
            }
            set {
                this.actualDockDoorArrivalFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime ActualStartUnload {
            get {
                return this.actualStartUnloadField;
            }
            set {
                this.actualStartUnloadField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualStartUnloadSpecified {
            get {
                return this.actualStartUnloadFieldSpecified;
            }
            set {
                this.actualStartUnloadFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime ActualEndUnload {
            get {
                return this.actualEndUnloadField;
            }
            set {
                this.actualEndUnloadField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndUnloadSpecified {
            get {
                return this.actualEndUnloadFieldSpecified;
            }
            set {
                this.actualEndUnloadFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string DockDoorNo {
            get {
                return this.dockDoorNoField;
            }
            set {
                this.dockDoorNoField = value;
            }
        }

        /// <remarks/>
        public string ConsigneeMailLoadAcceptanceAction {
            get {
                return this.consigneeMailLoadAcceptanceActionField;
            }
            set {
                this.consigneeMailLoadAcceptanceActionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainersInducted")]
        public ContainerInductedType[] ContainersInducted {
            get {
                return this.containersInductedField;
            }
            set {
                this.containersInductedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerDiscrepancies")]
        public ContainerDiscrepancyType[] ContainerDiscrepancies {
            get {
                return this.containerDiscrepanciesField;
            }
            set {
                this.containerDiscrepanciesField = value;
            }
        }

        /// <remarks/>
        public einductionDataSourceType SourceofData {
            get {
                return this.sourceofDataField;
            }
            set {
                this.sourceofDataField = value;
            }
        }
    }
}
