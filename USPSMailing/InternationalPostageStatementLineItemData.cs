using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace USPSMailing {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class InternationalPostageStatementLineItemData {
        
        private internationalPSPartType postageStatementPartField;

        private bool postageStatementPartFieldSpecified;

        private internationalPSPartSectionType postageStatementPartsSectionField;

        private bool postageStatementPartsSectionFieldSpecified;

        private string internationalPriceGroupNumberField;

        private processingCategoryType processingCategoryField;

        private bool processingCategoryFieldSpecified;

        private string containerDisplayNameField;

        private string containerIDField;

        private entryFacilityType entryFacilityTypeField;

        private bool entryFacilityTypeFieldSpecified;

        private string entryZipField;

        private string lineLabelField;

        private string lineNumberField;

        private double pieceRateField;

        private bool pieceRateFieldSpecified;

        private double postageAmountField;

        private bool postageAmountFieldSpecified;

        private double poundRateField;

        private bool poundRateFieldSpecified;

        private rateCategoryType rateCategoryField;

        private bool rateCategoryFieldSpecified;

        private directOrMixedCategoryType directOrMixedCategoryField;

        private bool directOrMixedCategoryFieldSpecified;

        private yesNo isWorldwidePresortPriceGroupField;

        private bool isWorldwidePresortPriceGroupFieldSpecified;

        private string sectionField;

        private priceType priceTypeField;

        private bool priceTypeFieldSpecified;

        private double singlePieceWeightField;

        private surchargeType surchargeTypeField;

        private string totalPiecesField;

        private double totalWeightField;

        private bool totalWeightFieldSpecified;

        private string versionIDField;

        private mailXMLContainerType containerTypeField;

        private bool containerTypeFieldSpecified;

        private flatRateIndicatorType flatRateIndicatorField;

        private bool flatRateIndicatorFieldSpecified;

        private fspiType fullServiceParticipationIndicatorField;

        private bool fullServiceParticipationIndicatorFieldSpecified;

        private string destinationCountryField;

        private string noOfSacksField;

        private decimal incentivePercentageField;

        private bool incentivePercentageFieldSpecified;

        private double postageIncentiveAmountField;

        private bool postageIncentiveAmountFieldSpecified;

        private yesNo underWeightIncentivePerPieceField;

        private bool underWeightIncentivePerPieceFieldSpecified;

        private mailCharacteristicsType mailCharacteristicField;

        /// <remarks/>
        public internationalPSPartType PostageStatementPart {
            get {
                return this.postageStatementPartField;
            }
            set {
                this.postageStatementPartField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PostageStatementPartSpecified {
            get {
                return this.postageStatementPartFieldSpecified;
            }
            set {
                this.postageStatementPartFieldSpecified = value;
            }
        }

        /// <remarks/>
        public internationalPSPartSectionType PostageStatementPartsSection {
            get {
                return this.postageStatementPartsSectionField;
            }
            set {
                this.postageStatementPartsSectionField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PostageStatementPartsSectionSpecified {
            get {
                return this.postageStatementPartsSectionFieldSpecified;
            }
            set {
                this.postageStatementPartsSectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "nonNegativeInteger")]
        public string InternationalPriceGroupNumber {
            get {
                return this.internationalPriceGroupNumberField;
            }
            set {
                this.internationalPriceGroupNumberField = value;
            }
        }

        /// <remarks/>
        public processingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ProcessingCategorySpecified {
            get {
                return this.processingCategoryFieldSpecified;
            }
            set {
                this.processingCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ContainerDisplayName {
            get {
                return this.containerDisplayNameField;
            }
            set {
                this.containerDisplayNameField = value;
            }
        }

        /// <remarks/>
        public string ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }

        /// <remarks/>
        public entryFacilityType EntryFacilityType {
            get {
                return this.entryFacilityTypeField;
            }
            set {
                this.entryFacilityTypeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool EntryFacilityTypeSpecified {
            get {
                return this.entryFacilityTypeFieldSpecified;
            }
            set {
                this.entryFacilityTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string EntryZip {
            get {
                return this.entryZipField;
            }
            set {
                this.entryZipField = value;
            }
        }

        /// <remarks/>
        public string LineLabel {
            get {
                return this.lineLabelField;
            }
            set {
                this.lineLabelField = value;
            }
        }

        /// <remarks/>
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }

        /// <remarks/>
        public double PieceRate {
            get {
                return this.pieceRateField;
            }
            set {
                this.pieceRateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PieceRateSpecified {
            get {
                return this.pieceRateFieldSpecified;
            }
            set {
                this.pieceRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PostageAmount {
            get {
                return this.postageAmountField;
            }
            set {
                this.postageAmountField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PostageAmountSpecified {
            get {
                return this.postageAmountFieldSpecified;
            }
            set {
                this.postageAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PoundRate {
            get {
                return this.poundRateField;
            }
            set {
                this.poundRateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PoundRateSpecified {
            get {
                return this.poundRateFieldSpecified;
            }
            set {
                this.poundRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public rateCategoryType RateCategory {
            get {
                return this.rateCategoryField;
            }
            set {
                this.rateCategoryField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool RateCategorySpecified {
            get {
                return this.rateCategoryFieldSpecified;
            }
            set {
                this.rateCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public directOrMixedCategoryType DirectOrMixedCategory {
            get {
                return this.directOrMixedCategoryField;
            }
            set {
                this.directOrMixedCategoryField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool DirectOrMixedCategorySpecified {
            get {
                return this.directOrMixedCategoryFieldSpecified;
            }
            set {
                this.directOrMixedCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public yesNo IsWorldwidePresortPriceGroup {
            get {
                return this.isWorldwidePresortPriceGroupField;
            }
            set {
                this.isWorldwidePresortPriceGroupField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool IsWorldwidePresortPriceGroupSpecified {
            get {
                return this.isWorldwidePresortPriceGroupFieldSpecified;
            }
            set {
                this.isWorldwidePresortPriceGroupFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }

        /// <remarks/>
        public priceType PriceType {
            get {
                return this.priceTypeField;
            }
            set {
                this.priceTypeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PriceTypeSpecified {
            get {
                return this.priceTypeFieldSpecified;
            }
            set {
                this.priceTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double SinglePieceWeight {
            get {
                return this.singlePieceWeightField;
            }
            set {
                this.singlePieceWeightField = value;
            }
        }

        /// <remarks/>
        public surchargeType SurchargeType {
            get {
                return this.surchargeTypeField;
            }
            set {
                this.surchargeTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "nonNegativeInteger")]
        public string TotalPieces {
            get {
                return this.totalPiecesField;
            }
            set {
                this.totalPiecesField = value;
            }
        }

        /// <remarks/>
        public double TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalWeightSpecified {
            get {
                return this.totalWeightFieldSpecified;
            }
            set {
                this.totalWeightFieldSpecified = value;
            }
        }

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
        public mailXMLContainerType ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ContainerTypeSpecified {
            get {
                return this.containerTypeFieldSpecified;
            }
            set {
                this.containerTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public flatRateIndicatorType FlatRateIndicator {
            get {
                return this.flatRateIndicatorField;
            }
            set {
                this.flatRateIndicatorField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool FlatRateIndicatorSpecified {
            get {
                return this.flatRateIndicatorFieldSpecified;
            }
            set {
                this.flatRateIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public fspiType FullServiceParticipationIndicator {
            get {
                return this.fullServiceParticipationIndicatorField;
            }
            set {
                this.fullServiceParticipationIndicatorField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool FullServiceParticipationIndicatorSpecified {
            get {
                return this.fullServiceParticipationIndicatorFieldSpecified;
            }
            set {
                this.fullServiceParticipationIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string DestinationCountry {
            get {
                return this.destinationCountryField;
            }
            set {
                this.destinationCountryField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "nonNegativeInteger")]
        public string NoOfSacks {
            get {
                return this.noOfSacksField;
            }
            set {
                this.noOfSacksField = value;
            }
        }

        /// <remarks/>
        public decimal IncentivePercentage {
            get {
                return this.incentivePercentageField;
            }
            set {
                this.incentivePercentageField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool IncentivePercentageSpecified {
            get {
                return this.incentivePercentageFieldSpecified;
            }
            set {
                this.incentivePercentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PostageIncentiveAmount {
            get {
                return this.postageIncentiveAmountField;
            }
            set {
                this.postageIncentiveAmountField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PostageIncentiveAmountSpecified {
            get {
                return this.postageIncentiveAmountFieldSpecified;
            }
            set {
                this.postageIncentiveAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public yesNo UnderWeightIncentivePerPiece {
            get {
                return this.underWeightIncentivePerPieceField;
            }
            set {
                this.underWeightIncentivePerPieceField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool UnderWeightIncentivePerPieceSpecified {
            get {
                return this.underWeightIncentivePerPieceFieldSpecified;
            }
            set {
                this.underWeightIncentivePerPieceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public mailCharacteristicsType MailCharacteristic {
            get {
                return this.mailCharacteristicField;
            }
            set {
                this.mailCharacteristicField = value;
            }
        }
    }
}
