namespace USPSMailing {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public class pickupApptBlockResponseType {
        
        private string trackingIDField;
        
        private string consigneeApptIDField;
        
        private consigneeFacilityType consigneeFacilityField;
        
        private consigneeFacilityType pickupLocationField;
        
        private System.DateTime scheduledApptField;
        
        private string commentField;
        
        private responsibleTransportationPartyType transportationResponsibilityField;

        /// <remarks/>
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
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
        public consigneeFacilityType ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }

        /// <remarks/>
        public consigneeFacilityType PickupLocation {
            get {
                return this.pickupLocationField;
            }
            set {
                this.pickupLocationField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ScheduledAppt {
            get {
                return this.scheduledApptField;
            }
            set {
                this.scheduledApptField = value;
            }
        }

        /// <remarks/>
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        /// <remarks/>
        public responsibleTransportationPartyType TransportationResponsibility {
            get {
                return this.transportationResponsibilityField;
            }
            set {
                this.transportationResponsibilityField = value;
            }
        }
    }
}
