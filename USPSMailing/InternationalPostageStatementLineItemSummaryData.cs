namespace USPSMailing
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(internationalPostageStatementDataType))]
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createInternationalPostageStatementType))]
    public abstract class abstractInternationalPostageStatementDataType
    {

        private string agencyCostCodeField;

        private System.DateTime automationAddressMatchDateField;

        private bool automationAddressMatchDateFieldSpecified;

        private string customerReferenceIDField;

        private string userPostageStatementIDField;

        private certificationDataType certificationDataField;

        private containerCountType containerCountField;

        private canadaAdMailOnlyType canadaAdmailOnlyField;

        private bool canadaAdmailOnlyFieldSpecified;

        private yesNo underICMAgreementField;

        private bool underICMAgreementFieldSpecified;

        private string iCMAgreementNumberField;

        private string directShipmentCountryField;

        private double tareWeightField;

        private bool tareWeightFieldSpecified;

        private string receiptNoField;

        private yesNo extendedFormField;

        private formType formTypeField;

        private InternationalPostageStatementLineItemSummaryData[] internationalPostageStatementLineItemSummaryDataField;

        private InternationalPostageStatementLineItemData[] internationalPostageStatementLineItemDataField;

        private System.DateTime postageStatementMailingDateField;

        private packagingMethodType packagingMethodField;

        private bool packagingMethodFieldSpecified;

        private double postageAffixedAmountField;

        private bool postageAffixedAmountFieldSpecified;

        private postagePaymentMethodType postagePaymentMethodField;

        private processingCategoryType processingCategoryField;

        private bool processingCategoryFieldSpecified;

        private rateType rateTypeField;

        private yesNo registerOfMailingField;

        private sackingBasisType sackingBasisField;

        private bool sackingBasisFieldSpecified;

        private double singlePieceWeightField;

        private bool singlePieceWeightFieldSpecified;

        private ExtraServiceData[] extraServiceDataField;

        private ExtraServiceSummaryData[] extraServiceSummaryDataField;

        private string statementSequenceNumberField;

        private DocumentVersionData[] documentVersionDataField;

        private meteredAffixedMethodType meteredAffixedMethodField;

        private bool meteredAffixedMethodFieldSpecified;

        private string combinedMailingIDField;

        private string enclosingVolumeNoField;

        private string enclosingIssueNoField;

        private System.DateTime enclosingIssueDateField;

        private bool enclosingIssueDateFieldSpecified;

        private containerPostageType[] containerPostageField;

        /// <remarks/>
        public string AgencyCostCode
        {
            get
            {
                return this.agencyCostCodeField;
            }
            set
            {
                this.agencyCostCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime AutomationAddressMatchDate
        {
            get
            {
                return this.automationAddressMatchDateField;
            }
            set
            {
                this.automationAddressMatchDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomationAddressMatchDateSpecified
        {
            get
            {
                return this.automationAddressMatchDateFieldSpecified;
            }
            set
            {
                this.automationAddressMatchDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CustomerReferenceID
        {
            get
            {
                return this.customerReferenceIDField;
            }
            set
            {
                this.customerReferenceIDField = value;
            }
        }

        /// <remarks/>
        public string UserPostageStatementID
        {
            get
            {
                return this.userPostageStatementIDField;
            }
            set
            {
                this.userPostageStatementIDField = value;
            }
        }

        /// <remarks/>
        public certificationDataType CertificationData
        {
            get
            {
                return this.certificationDataField;
            }
            set
            {
                this.certificationDataField = value;
            }
        }

        /// <remarks/>
        public containerCountType ContainerCount
        {
            get
            {
                return this.containerCountField;
            }
            set
            {
                this.containerCountField = value;
            }
        }

        /// <remarks/>
        public canadaAdMailOnlyType CanadaAdmailOnly
        {
            get
            {
                return this.canadaAdmailOnlyField;
            }
            set
            {
                this.canadaAdmailOnlyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanadaAdmailOnlySpecified
        {
            get
            {
                return this.canadaAdmailOnlyFieldSpecified;
            }
            set
            {
                this.canadaAdmailOnlyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public yesNo UnderICMAgreement
        {
            get
            {
                return this.underICMAgreementField;
            }
            set
            {
                this.underICMAgreementField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderICMAgreementSpecified
        {
            get
            {
                return this.underICMAgreementFieldSpecified;
            }
            set
            {
                this.underICMAgreementFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string ICMAgreementNumber
        {
            get
            {
                return this.iCMAgreementNumberField;
            }
            set
            {
                this.iCMAgreementNumberField = value;
            }
        }

        /// <remarks/>
        public string DirectShipmentCountry
        {
            get
            {
                return this.directShipmentCountryField;
            }
            set
            {
                this.directShipmentCountryField = value;
            }
        }

        /// <remarks/>
        public double TareWeight
        {
            get
            {
                return this.tareWeightField;
            }
            set
            {
                this.tareWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TareWeightSpecified
        {
            get
            {
                return this.tareWeightFieldSpecified;
            }
            set
            {
                this.tareWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ReceiptNo
        {
            get
            {
                return this.receiptNoField;
            }
            set
            {
                this.receiptNoField = value;
            }
        }

        /// <remarks/>
        public yesNo ExtendedForm
        {
            get
            {
                return this.extendedFormField;
            }
            set
            {
                this.extendedFormField = value;
            }
        }

        /// <remarks/>
        public formType FormType
        {
            get
            {
                return this.formTypeField;
            }
            set
            {
                this.formTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternationalPostageStatementLineItemSummaryData")]
        public InternationalPostageStatementLineItemSummaryData[] InternationalPostageStatementLineItemSummaryData
        {
            get
            {
                return this.internationalPostageStatementLineItemSummaryDataField;
            }
            set
            {
                this.internationalPostageStatementLineItemSummaryDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternationalPostageStatementLineItemData")]
        public InternationalPostageStatementLineItemData[] InternationalPostageStatementLineItemData
        {
            get
            {
                return this.internationalPostageStatementLineItemDataField;
            }
            set
            {
                this.internationalPostageStatementLineItemDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PostageStatementMailingDate
        {
            get
            {
                return this.postageStatementMailingDateField;
            }
            set
            {
                this.postageStatementMailingDateField = value;
            }
        }

        /// <remarks/>
        public packagingMethodType PackagingMethod
        {
            get
            {
                return this.packagingMethodField;
            }
            set
            {
                this.packagingMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackagingMethodSpecified
        {
            get
            {
                return this.packagingMethodFieldSpecified;
            }
            set
            {
                this.packagingMethodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PostageAffixedAmount
        {
            get
            {
                return this.postageAffixedAmountField;
            }
            set
            {
                this.postageAffixedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageAffixedAmountSpecified
        {
            get
            {
                return this.postageAffixedAmountFieldSpecified;
            }
            set
            {
                this.postageAffixedAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public postagePaymentMethodType PostagePaymentMethod
        {
            get
            {
                return this.postagePaymentMethodField;
            }
            set
            {
                this.postagePaymentMethodField = value;
            }
        }

        /// <remarks/>
        public processingCategoryType ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingCategorySpecified
        {
            get
            {
                return this.processingCategoryFieldSpecified;
            }
            set
            {
                this.processingCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public rateType RateType
        {
            get
            {
                return this.rateTypeField;
            }
            set
            {
                this.rateTypeField = value;
            }
        }

        /// <remarks/>
        public yesNo RegisterOfMailing
        {
            get
            {
                return this.registerOfMailingField;
            }
            set
            {
                this.registerOfMailingField = value;
            }
        }

        /// <remarks/>
        public sackingBasisType SackingBasis
        {
            get
            {
                return this.sackingBasisField;
            }
            set
            {
                this.sackingBasisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SackingBasisSpecified
        {
            get
            {
                return this.sackingBasisFieldSpecified;
            }
            set
            {
                this.sackingBasisFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double SinglePieceWeight
        {
            get
            {
                return this.singlePieceWeightField;
            }
            set
            {
                this.singlePieceWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinglePieceWeightSpecified
        {
            get
            {
                return this.singlePieceWeightFieldSpecified;
            }
            set
            {
                this.singlePieceWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtraServiceData", Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
        public ExtraServiceData[] ExtraServiceData
        {
            get
            {
                return this.extraServiceDataField;
            }
            set
            {
                this.extraServiceDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtraServiceSummaryData")]
        public ExtraServiceSummaryData[] ExtraServiceSummaryData
        {
            get
            {
                return this.extraServiceSummaryDataField;
            }
            set
            {
                this.extraServiceSummaryDataField = value;
            }
        }

        /// <remarks/>
        public string StatementSequenceNumber
        {
            get
            {
                return this.statementSequenceNumberField;
            }
            set
            {
                this.statementSequenceNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentVersionData")]
        public DocumentVersionData[] DocumentVersionData
        {
            get
            {
                return this.documentVersionDataField;
            }
            set
            {
                this.documentVersionDataField = value;
            }
        }

        /// <remarks/>
        public meteredAffixedMethodType MeteredAffixedMethod
        {
            get
            {
                return this.meteredAffixedMethodField;
            }
            set
            {
                this.meteredAffixedMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeteredAffixedMethodSpecified
        {
            get
            {
                return this.meteredAffixedMethodFieldSpecified;
            }
            set
            {
                this.meteredAffixedMethodFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string CombinedMailingID
        {
            get
            {
                return this.combinedMailingIDField;
            }
            set
            {
                this.combinedMailingIDField = value;
            }
        }

        /// <remarks/>
        public string EnclosingVolumeNo
        {
            get
            {
                return this.enclosingVolumeNoField;
            }
            set
            {
                this.enclosingVolumeNoField = value;
            }
        }

        /// <remarks/>
        public string EnclosingIssueNo
        {
            get
            {
                return this.enclosingIssueNoField;
            }
            set
            {
                this.enclosingIssueNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EnclosingIssueDate
        {
            get
            {
                return this.enclosingIssueDateField;
            }
            set
            {
                this.enclosingIssueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosingIssueDateSpecified
        {
            get
            {
                return this.enclosingIssueDateFieldSpecified;
            }
            set
            {
                this.enclosingIssueDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerPostage")]
        public containerPostageType[] ContainerPostage
        {
            get
            {
                return this.containerPostageField;
            }
            set
            {
                this.containerPostageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public class InternationalPostageStatementLineItemSummaryData
    {

        private internationalPSPartType postageStatementPartField;

        private bool postageStatementPartFieldSpecified;

        private internationalPSPartSectionType postageStatementPartsSectionField;

        private bool postageStatementPartsSectionFieldSpecified;

        private processingCategoryType processingCategoryField;

        private bool processingCategoryFieldSpecified;

        private string lineLabelField;

        private string lineNumberField;

        private double piecePostageField;

        private bool piecePostageFieldSpecified;

        private double pieceRateField;

        private bool pieceRateFieldSpecified;

        private double postageAmountField;

        private double poundPostageField;

        private bool poundPostageFieldSpecified;

        private double poundRateField;

        private bool poundRateFieldSpecified;

        private rateCategoryType rateCategoryField;

        private bool rateCategoryFieldSpecified;

        private directOrMixedCategoryType directOrMixedCategoryField;

        private bool directOrMixedCategoryFieldSpecified;

        private yesNo isWorldwidePresortPriceGroupField;

        private bool isWorldwidePresortPriceGroupFieldSpecified;

        private string internationalPriceGroupNumberField;

        private string sectionField;

        private priceType priceTypeField;

        private bool priceTypeFieldSpecified;

        private surchargeType surchargeTypeField;

        private string totalPiecesField;

        private double totalWeightField;

        private bool totalWeightFieldSpecified;

        private weightBreakType weightBreakTypeField;

        private bool weightBreakTypeFieldSpecified;

        private flatRateIndicatorType flatRateIndicatorField;

        private bool flatRateIndicatorFieldSpecified;

        private string lCPAuditCodeField;

        private decimal incentivePercentageField;

        private bool incentivePercentageFieldSpecified;

        private double postageIncentiveAmountField;

        private bool postageIncentiveAmountFieldSpecified;

        private double baseAllowanceWeightField;

        private bool baseAllowanceWeightFieldSpecified;

        private double lCPBaseAllowanceWeightField;

        private bool lCPBaseAllowanceWeightFieldSpecified;

        private double nDGBaseAllowanceWeightField;

        private bool nDGBaseAllowanceWeightFieldSpecified;

        private double totalPoundsSubjecttoAdditionalChargeField;

        private bool totalPoundsSubjecttoAdditionalChargeFieldSpecified;

        private double additionalPostagePaymentField;

        private bool additionalPostagePaymentFieldSpecified;

        private double addressAccuracyRateField;

        private bool addressAccuracyRateFieldSpecified;

        private mailCharacteristicsType mailCharacteristicField;

        /// <remarks/>
        public internationalPSPartType PostageStatementPart
        {
            get
            {
                return this.postageStatementPartField;
            }
            set
            {
                this.postageStatementPartField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementPartSpecified
        {
            get
            {
                return this.postageStatementPartFieldSpecified;
            }
            set
            {
                this.postageStatementPartFieldSpecified = value;
            }
        }

        /// <remarks/>
        public internationalPSPartSectionType PostageStatementPartsSection
        {
            get
            {
                return this.postageStatementPartsSectionField;
            }
            set
            {
                this.postageStatementPartsSectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageStatementPartsSectionSpecified
        {
            get
            {
                return this.postageStatementPartsSectionFieldSpecified;
            }
            set
            {
                this.postageStatementPartsSectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public processingCategoryType ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingCategorySpecified
        {
            get
            {
                return this.processingCategoryFieldSpecified;
            }
            set
            {
                this.processingCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string LineLabel
        {
            get
            {
                return this.lineLabelField;
            }
            set
            {
                this.lineLabelField = value;
            }
        }

        /// <remarks/>
        public string LineNumber
        {
            get
            {
                return this.lineNumberField;
            }
            set
            {
                this.lineNumberField = value;
            }
        }

        /// <remarks/>
        public double PiecePostage
        {
            get
            {
                return this.piecePostageField;
            }
            set
            {
                this.piecePostageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PiecePostageSpecified
        {
            get
            {
                return this.piecePostageFieldSpecified;
            }
            set
            {
                this.piecePostageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PieceRate
        {
            get
            {
                return this.pieceRateField;
            }
            set
            {
                this.pieceRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceRateSpecified
        {
            get
            {
                return this.pieceRateFieldSpecified;
            }
            set
            {
                this.pieceRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PostageAmount
        {
            get
            {
                return this.postageAmountField;
            }
            set
            {
                this.postageAmountField = value;
            }
        }

        /// <remarks/>
        public double PoundPostage
        {
            get
            {
                return this.poundPostageField;
            }
            set
            {
                this.poundPostageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoundPostageSpecified
        {
            get
            {
                return this.poundPostageFieldSpecified;
            }
            set
            {
                this.poundPostageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PoundRate
        {
            get
            {
                return this.poundRateField;
            }
            set
            {
                this.poundRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoundRateSpecified
        {
            get
            {
                return this.poundRateFieldSpecified;
            }
            set
            {
                this.poundRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public rateCategoryType RateCategory
        {
            get
            {
                return this.rateCategoryField;
            }
            set
            {
                this.rateCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateCategorySpecified
        {
            get
            {
                return this.rateCategoryFieldSpecified;
            }
            set
            {
                this.rateCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public directOrMixedCategoryType DirectOrMixedCategory
        {
            get
            {
                return this.directOrMixedCategoryField;
            }
            set
            {
                this.directOrMixedCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectOrMixedCategorySpecified
        {
            get
            {
                return this.directOrMixedCategoryFieldSpecified;
            }
            set
            {
                this.directOrMixedCategoryFieldSpecified = value;
            }
        }

        /// <remarks/>
        public yesNo IsWorldwidePresortPriceGroup
        {
            get
            {
                return this.isWorldwidePresortPriceGroupField;
            }
            set
            {
                this.isWorldwidePresortPriceGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsWorldwidePresortPriceGroupSpecified
        {
            get
            {
                return this.isWorldwidePresortPriceGroupFieldSpecified;
            }
            set
            {
                this.isWorldwidePresortPriceGroupFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string InternationalPriceGroupNumber
        {
            get
            {
                return this.internationalPriceGroupNumberField;
            }
            set
            {
                this.internationalPriceGroupNumberField = value;
            }
        }

        /// <remarks/>
        public string Section
        {
            get
            {
                return this.sectionField;
            }
            set
            {
                this.sectionField = value;
            }
        }

        /// <remarks/>
        public priceType PriceType
        {
            get
            {
                return this.priceTypeField;
            }
            set
            {
                this.priceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceTypeSpecified
        {
            get
            {
                return this.priceTypeFieldSpecified;
            }
            set
            {
                this.priceTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public surchargeType SurchargeType
        {
            get
            {
                return this.surchargeTypeField;
            }
            set
            {
                this.surchargeTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string TotalPieces
        {
            get
            {
                return this.totalPiecesField;
            }
            set
            {
                this.totalPiecesField = value;
            }
        }

        /// <remarks/>
        public double TotalWeight
        {
            get
            {
                return this.totalWeightField;
            }
            set
            {
                this.totalWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalWeightSpecified
        {
            get
            {
                return this.totalWeightFieldSpecified;
            }
            set
            {
                this.totalWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public weightBreakType WeightBreakType
        {
            get
            {
                return this.weightBreakTypeField;
            }
            set
            {
                this.weightBreakTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightBreakTypeSpecified
        {
            get
            {
                return this.weightBreakTypeFieldSpecified;
            }
            set
            {
                this.weightBreakTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public flatRateIndicatorType FlatRateIndicator
        {
            get
            {
                return this.flatRateIndicatorField;
            }
            set
            {
                this.flatRateIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlatRateIndicatorSpecified
        {
            get
            {
                return this.flatRateIndicatorFieldSpecified;
            }
            set
            {
                this.flatRateIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string LCPAuditCode
        {
            get
            {
                return this.lCPAuditCodeField;
            }
            set
            {
                this.lCPAuditCodeField = value;
            }
        }

        /// <remarks/>
        public decimal IncentivePercentage
        {
            get
            {
                return this.incentivePercentageField;
            }
            set
            {
                this.incentivePercentageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncentivePercentageSpecified
        {
            get
            {
                return this.incentivePercentageFieldSpecified;
            }
            set
            {
                this.incentivePercentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double PostageIncentiveAmount
        {
            get
            {
                return this.postageIncentiveAmountField;
            }
            set
            {
                this.postageIncentiveAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostageIncentiveAmountSpecified
        {
            get
            {
                return this.postageIncentiveAmountFieldSpecified;
            }
            set
            {
                this.postageIncentiveAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double BaseAllowanceWeight
        {
            get
            {
                return this.baseAllowanceWeightField;
            }
            set
            {
                this.baseAllowanceWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAllowanceWeightSpecified
        {
            get
            {
                return this.baseAllowanceWeightFieldSpecified;
            }
            set
            {
                this.baseAllowanceWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double LCPBaseAllowanceWeight
        {
            get
            {
                return this.lCPBaseAllowanceWeightField;
            }
            set
            {
                this.lCPBaseAllowanceWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LCPBaseAllowanceWeightSpecified
        {
            get
            {
                return this.lCPBaseAllowanceWeightFieldSpecified;
            }
            set
            {
                this.lCPBaseAllowanceWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double NDGBaseAllowanceWeight
        {
            get
            {
                return this.nDGBaseAllowanceWeightField;
            }
            set
            {
                this.nDGBaseAllowanceWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NDGBaseAllowanceWeightSpecified
        {
            get
            {
                return this.nDGBaseAllowanceWeightFieldSpecified;
            }
            set
            {
                this.nDGBaseAllowanceWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double TotalPoundsSubjecttoAdditionalCharge
        {
            get
            {
                return this.totalPoundsSubjecttoAdditionalChargeField;
            }
            set
            {
                this.totalPoundsSubjecttoAdditionalChargeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPoundsSubjecttoAdditionalChargeSpecified
        {
            get
            {
                return this.totalPoundsSubjecttoAdditionalChargeFieldSpecified;
            }
            set
            {
                this.totalPoundsSubjecttoAdditionalChargeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double AdditionalPostagePayment
        {
            get
            {
                return this.additionalPostagePaymentField;
            }
            set
            {
                this.additionalPostagePaymentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalPostagePaymentSpecified
        {
            get
            {
                return this.additionalPostagePaymentFieldSpecified;
            }
            set
            {
                this.additionalPostagePaymentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double AddressAccuracyRate
        {
            get
            {
                return this.addressAccuracyRateField;
            }
            set
            {
                this.addressAccuracyRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressAccuracyRateSpecified
        {
            get
            {
                return this.addressAccuracyRateFieldSpecified;
            }
            set
            {
                this.addressAccuracyRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public mailCharacteristicsType MailCharacteristic
        {
            get
            {
                return this.mailCharacteristicField;
            }
            set
            {
                this.mailCharacteristicField = value;
            }
        }
    }
}
