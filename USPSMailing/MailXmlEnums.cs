namespace USPSMailing {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum containerLevelType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        J,
        
        /// <remarks/>
        K,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        Q,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        Z,
        
        /// <remarks/>
        AA,
        
        /// <remarks/>
        AB,
        
        /// <remarks/>
        AC,
        
        /// <remarks/>
        AD,
        
        /// <remarks/>
        AE,
        
        /// <remarks/>
        AF,
        
        /// <remarks/>
        AG,
        
        /// <remarks/>
        AH,
        
        /// <remarks/>
        AI,
        
        /// <remarks/>
        AJ,
        
        /// <remarks/>
        AK,
        
        /// <remarks/>
        AL,
        
        /// <remarks/>
        AM,
        
        /// <remarks/>
        AN,
        
        /// <remarks/>
        AO,
        
        /// <remarks/>
        AP,
        
        /// <remarks/>
        AQ,
        
        /// <remarks/>
        AR,
        
        /// <remarks/>
        AS,
        
        /// <remarks/>
        AT,
        
        /// <remarks/>
        AU,
        
        /// <remarks/>
        AV,
        
        /// <remarks/>
        BA,
        
        /// <remarks/>
        BB,
        
        /// <remarks/>
        BC,
        
        /// <remarks/>
        BD,
        
        /// <remarks/>
        BE,
        
        /// <remarks/>
        BF,
        
        /// <remarks/>
        BG,
        
        /// <remarks/>
        BH,
        
        /// <remarks/>
        BI,
        
        /// <remarks/>
        BJ,
        
        /// <remarks/>
        BK,
        
        /// <remarks/>
        BL,
        
        /// <remarks/>
        BM,
    }

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public enum containerScanStateType {
        
        /// <remarks/>
        [XmlEnum("Electronic Information Received")]
        ElectronicInformationReceived,
        
        /// <remarks/>
        [XmlEnum("Entered at USPS")]
        EnteredatUSPS,
        
        /// <remarks/>
        [XmlEnum("Enroute Depart")]
        EnrouteDepart,
        
        /// <remarks/>
        Enroute,
        
        /// <remarks/>
        [XmlEnum("Enroute Arrive")]
        EnrouteArrive,
        
        /// <remarks/>
        [XmlEnum("Arrival At Unit")]
        ArrivalAtUnit,
        
        /// <remarks/>
        [XmlEnum("Out for Delivery")]
        OutforDelivery,
        
        /// <remarks/>
        [XmlEnum("All Scan States")]
        AllScanStates,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public enum containerStatusType {
        
        /// <remarks/>
        Accepted,
        
        /// <remarks/>
        OnHold,
        
        /// <remarks/>
        Rejected,
        
        /// <remarks/>
        NotPaid,
        
        /// <remarks/>
        TransportationInfoUpdated,
        
        /// <remarks/>
        DispatchedforInduction,
        
        /// <remarks/>
        DispatchedforPickup,
        
        /// <remarks/>
        PickedUp,
        
        /// <remarks/>
        Warehoused,
        
        /// <remarks/>
        Planned,
        
        /// <remarks/>
        Docked,
        
        /// <remarks/>
        MailReadyforPickUp,
        
        /// <remarks/>
        Delivered,
        
        /// <remarks/>
        DepositedWithShipper,
        
        /// <remarks/>
        eDocSubmitted,
        
        /// <remarks/>
        MailReadytobeShipped,
        
        /// <remarks/>
        PostageFinalized,
        
        /// <remarks/>
        MailVerifiedAndReleased,
        
        /// <remarks/>
        MailInCopalPool,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum directOrMixedCategoryType {
        
        /// <remarks/>
        Direct,
        
        /// <remarks/>
        Mixed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    public enum einductionDataSourceType {
        
        /// <remarks/>
        PO,
        
        /// <remarks/>
        SV,
        
        /// <remarks/>
        IMDAS,
        
        /// <remarks/>
        FAST,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum electronicFileType {
        
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
        
        /// <remarks/>
        [XmlEnum("3")]
        Item3,
        
        /// <remarks/>
        [XmlEnum("4")]
        Item4,
        
        /// <remarks/>
        [XmlEnum("5")]
        Item5,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum enclosedByType {
        
        /// <remarks/>
        SM,
        
        /// <remarks/>
        BP,
        
        /// <remarks/>
        PE,
        
        /// <remarks/>
        PP,
        
        /// <remarks/>
        ML,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum entryDiscountType {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum entryFacilityType {
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        R,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum errorWarningCodeType {
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        W,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum flatRateIndicatorType {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        O,

        /// <remarks/>
        P,
        
        /// <remarks/>
        S,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum formType {
        
        /// <remarks/>
        PM,
        
        /// <remarks/>
        FC,
        
        /// <remarks/>
        SM,
        
        /// <remarks/>
        BP,
        
        /// <remarks/>
        PE,
        
        /// <remarks/>
        PP,
        
        /// <remarks/>
        ML,
        
        /// <remarks/>
        IM,
        
        /// <remarks/>
        PS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum fspiType {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        F,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum gPSSystemType {
        
        /// <remarks/>
        ECEF,
        
        /// <remarks/>
        HAE,
        
        /// <remarks/>
        MSL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum gpExtraServiceTypeType {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        F,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum inCountyOutCountyIndicatorType {
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum includedInOtherDocType {
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        I,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum inductionStatusType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum internationalPSPartSectionType {
        
        /// <remarks/>
        ICLM,
        
        /// <remarks/>
        ICLO,
        
        /// <remarks/>
        ICLP,
        
        /// <remarks/>
        ICLPL,
        
        /// <remarks/>
        ICLS,
        
        /// <remarks/>
        ICOM,
        
        /// <remarks/>
        ICOP,
        
        /// <remarks/>
        IEM,
        
        /// <remarks/>
        IEMF,
        
        /// <remarks/>
        IFCP,
        
        /// <remarks/>
        IFE,
        
        /// <remarks/>
        IFLB,
        
        /// <remarks/>
        IFMB,
        
        /// <remarks/>
        IFSB,
        
        /// <remarks/>
        IGBB,
        
        /// <remarks/>
        IGBM,
        
        /// <remarks/>
        IGD,
        
        /// <remarks/>
        IGXG,
        
        /// <remarks/>
        ILDC,
        
        /// <remarks/>
        ILDD,
        
        /// <remarks/>
        ILDF,
        
        /// <remarks/>
        IMBG,
        
        /// <remarks/>
        INDG,
        
        /// <remarks/>
        IPM,
        
        /// <remarks/>
        IPMI,
        
        /// <remarks/>
        IPMM,
        
        /// <remarks/>
        IRV,
        
        /// <remarks/>
        ISAL,
        
        /// <remarks/>
        ISAM,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum internationalPSPartType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        J,
        
        /// <remarks/>
        K,
        
        /// <remarks/>
        Q,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        S,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum internationalZoneType {
        
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
        
        /// <remarks/>
        [XmlEnum("3")]
        Item3,
        
        /// <remarks/>
        [XmlEnum("4")]
        Item4,
        
        /// <remarks/>
        [XmlEnum("5")]
        Item5,
        
        /// <remarks/>
        [XmlEnum("6")]
        Item6,
        
        /// <remarks/>
        [XmlEnum("7")]
        Item7,
        
        /// <remarks/>
        [XmlEnum("8")]
        Item8,
        
        /// <remarks/>
        [XmlEnum("9")]
        Item9,
        
        /// <remarks/>
        [XmlEnum("10")]
        Item10,
        
        /// <remarks/>
        [XmlEnum("11")]
        Item11,
        
        /// <remarks/>
        [XmlEnum("12")]
        Item12,
        
        /// <remarks/>
        [XmlEnum("13")]
        Item13,
        
        /// <remarks/>
        [XmlEnum("14")]
        Item14,
        
        /// <remarks/>
        [XmlEnum("15")]
        Item15,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum invoiceStatusType {
        
        /// <remarks/>
        Planned,
        
        /// <remarks/>
        Final,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum logicalPhysicalBundleIndicatorType {
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        L,
    }

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum logicalPhysicalContainerIndicatorType {
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        L,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum machinabilityIndicatorType {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum mailAgreementTypeType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        F,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum mailClassType {
        
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
        
        /// <remarks/>
        [XmlEnum("3")]
        Item3,
        
        /// <remarks/>
        [XmlEnum("4")]
        Item4,
        
        /// <remarks/>
        [XmlEnum("6")]
        Item6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum mailXMLContainerType {
        
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
        
        /// <remarks/>
        [XmlEnum("3")]
        Item3,
        
        /// <remarks/>
        [XmlEnum("4")]
        Item4,
        
        /// <remarks/>
        [XmlEnum("5")]
        Item5,
        
        /// <remarks/>
        [XmlEnum("6")]
        Item6,
        
        /// <remarks/>
        [XmlEnum("7")]
        Item7,
        
        /// <remarks/>
        [XmlEnum("8")]
        Item8,
        
        /// <remarks/>
        [XmlEnum("9")]
        Item9,
        
        /// <remarks/>
        [XmlEnum("10")]
        Item10,
        
        /// <remarks/>
        [XmlEnum("11")]
        Item11,
        
        /// <remarks/>
        [XmlEnum("12")]
        Item12,
        
        /// <remarks/>
        [XmlEnum("13")]
        Item13,
        
        /// <remarks/>
        [XmlEnum("14")]
        Item14,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        Z,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        CT,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        AB,
        
        /// <remarks/>
        Y,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum mailXMLPresentationCategoryType {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        E,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum maildatContainerStatusType {
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        T,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum manifestExtraServiceCode {
        
        /// <remarks/>
        [XmlEnum("420")]
        Item420,
        
        /// <remarks/>
        [XmlEnum("430")]
        Item430,
        
        /// <remarks/>
        [XmlEnum("440")]
        Item440,
        
        /// <remarks/>
        [XmlEnum("910")]
        Item910,
        
        /// <remarks/>
        [XmlEnum("915")]
        Item915,
        
        /// <remarks/>
        [XmlEnum("920")]
        Item920,
        
        /// <remarks/>
        [XmlEnum("921")]
        Item921,
        
        /// <remarks/>
        [XmlEnum("925")]
        Item925,
        
        /// <remarks/>
        [XmlEnum("930")]
        Item930,
        
        /// <remarks/>
        [XmlEnum("931")]
        Item931,
        
        /// <remarks/>
        [XmlEnum("935")]
        Item935,
        
        /// <remarks/>
        [XmlEnum("940")]
        Item940,
        
        /// <remarks/>
        [XmlEnum("950")]
        Item950,
        
        /// <remarks/>
        [XmlEnum("955")]
        Item955,
        
        /// <remarks/>
        [XmlEnum("957")]
        Item957,
        
        /// <remarks/>
        [XmlEnum("960")]
        Item960,
        
        /// <remarks/>
        [XmlEnum("970")]
        Item970,
        
        /// <remarks/>
        [XmlEnum("980")]
        Item980,
        
        /// <remarks/>
        [XmlEnum("985")]
        Item985,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum manifestMailClassType {
        
        /// <remarks/>
        BB,
        
        /// <remarks/>
        BL,
        
        /// <remarks/>
        BP,
        
        /// <remarks/>
        BS,
        
        /// <remarks/>
        CP,
        
        /// <remarks/>
        DM,
        
        /// <remarks/>
        EX,
        
        /// <remarks/>
        FC,
        
        /// <remarks/>
        IE,
        
        /// <remarks/>
        IL,
        
        /// <remarks/>
        LC,
        
        /// <remarks/>
        PG,
        
        /// <remarks/>
        PM,
        
        /// <remarks/>
        PS,
        
        /// <remarks/>
        S2,
        
        /// <remarks/>
        S3,
        
        /// <remarks/>
        S4,
        
        /// <remarks/>
        SA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum manifestRateLevelIndicatorType {
        
        /// <remarks/>
        AD,
        
        /// <remarks/>
        BA,
        
        /// <remarks/>
        BM,
        
        /// <remarks/>
        BN,
        
        /// <remarks/>
        BP,
        
        /// <remarks/>
        BS,
        
        /// <remarks/>
        B3,
        
        /// <remarks/>
        CB,
        
        /// <remarks/>
        CD,
        
        /// <remarks/>
        CH,
        
        /// <remarks/>
        CR,
        
        /// <remarks/>
        CS,
        
        /// <remarks/>
        C1,
        
        /// <remarks/>
        C2,
        
        /// <remarks/>
        C3,
        
        /// <remarks/>
        C4,
        
        /// <remarks/>
        C5,
        
        /// <remarks/>
        DN,
        
        /// <remarks/>
        DR,
        
        /// <remarks/>
        E1,
        
        /// <remarks/>
        E3,
        
        /// <remarks/>
        E4,
        
        /// <remarks/>
        FB,
        
        /// <remarks/>
        FE,
        
        /// <remarks/>
        IG,
        
        /// <remarks/>
        IM,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        MB,
        
        /// <remarks/>
        NP,
        
        /// <remarks/>
        OS,
        
        /// <remarks/>
        PG,
        
        /// <remarks/>
        PL,
        
        /// <remarks/>
        PM,
        
        /// <remarks/>
        PP,
        
        /// <remarks/>
        PR,
        
        /// <remarks/>
        RB,
        
        /// <remarks/>
        SB,
        
        /// <remarks/>
        SP,
        
        /// <remarks/>
        S1,
        
        /// <remarks/>
        S2,
        
        /// <remarks/>
        S5,
        
        /// <remarks/>
        [XmlEnum("1A")]
        Item1A,
        
        /// <remarks/>
        [XmlEnum("1E")]
        Item1E,
        
        /// <remarks/>
        [XmlEnum("2A")]
        Item2A,
        
        /// <remarks/>
        [XmlEnum("2E")]
        Item2E,
        
        /// <remarks/>
        [XmlEnum("3A")]
        Item3A,
        
        /// <remarks/>
        [XmlEnum("3D")]
        Item3D,
        
        /// <remarks/>
        [XmlEnum("3E")]
        Item3E,
        
        /// <remarks/>
        [XmlEnum("5D")]
        Item5D,
        
        /// <remarks/>
        [XmlEnum("5S")]
        Item5S,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum marketingOrFulfillmentType {
        
        /// <remarks/>
        Marketing,
        
        /// <remarks/>
        NotMarketingParcels,
        
        /// <remarks/>
        SampleLarge,
        
        /// <remarks/>
        SampleSmall,
    }

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum meteredAffixedMethodType {
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        M,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum mlocrRateType {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        R,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum moveUpdateMethodType {
        
        /// <remarks/>
        [XmlEnum("0")]
        Item0,
        
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
        
        /// <remarks/>
        [XmlEnum("4")]
        Item4,
        
        /// <remarks/>
        [XmlEnum("5")]
        Item5,
        
        /// <remarks/>
        [XmlEnum("6")]
        Item6,
        
        /// <remarks/>
        [XmlEnum("7")]
        Item7,
        
        /// <remarks/>
        [XmlEnum("8")]
        Item8,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum onePassOrTwoPassType {
        
        /// <remarks/>
        One,
        
        /// <remarks/>
        Two,
    }

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum onePassPlannedOrActualFlagType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum operatingModeType {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        B,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum packagingMethodType {
        
        /// <remarks/>
        [XmlEnum("0")]
        Item0,
        
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum periodicalPriceType {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        Z,
        
        /// <remarks/>
        [XmlEnum("5")]
        Item5,
        
        /// <remarks/>
        [XmlEnum("9")]
        Item9,
        
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum permitTypeType {
        
        /// <remarks/>
        PI,
        
        /// <remarks/>
        MT,
        
        /// <remarks/>
        PC,
        
        /// <remarks/>
        BR,
        
        /// <remarks/>
        PE,
        
        /// <remarks/>
        GH,
        
        /// <remarks/>
        OI,
        
        /// <remarks/>
        OM,
        
        /// <remarks/>
        PP,
        
        /// <remarks/>
        PA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum pickupOrDeliveryType {
        
        /// <remarks/>
        Pickup,
        
        /// <remarks/>
        Delivery,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum postageAutoFinalizationType {
        
        /// <remarks/>
        Passed,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        [XmlEnum("Not Applicable")]
        NotApplicable,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum postagePaymentMethodType {
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        M,

        /// <remarks/>
        P,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum postageStatementLineNumber1Type {
        
        /// <remarks/>
        E26,
        
        /// <remarks/>
        E27,
        
        /// <remarks/>
        E28,
        
        /// <remarks/>
        E29,
        
        /// <remarks/>
        E30,
        
        /// <remarks/>
        E31,
        
        /// <remarks/>
        E32,
        
        /// <remarks/>
        E33,
        
        /// <remarks/>
        E34,
        
        /// <remarks/>
        E35,
        
        /// <remarks/>
        E36,
        
        /// <remarks/>
        E37,
        
        /// <remarks/>
        E38,
        
        /// <remarks/>
        E39,
        
        /// <remarks/>
        E40,
        
        /// <remarks/>
        E41,
        
        /// <remarks/>
        E42,
        
        /// <remarks/>
        E43,
        
        /// <remarks/>
        E44,
        
        /// <remarks/>
        E45,
        
        /// <remarks/>
        E46,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum postageStatementLineNumber2Type {
        
        /// <remarks/>
        E1,
        
        /// <remarks/>
        E2,
        
        /// <remarks/>
        E3,
        
        /// <remarks/>
        E4,
        
        /// <remarks/>
        E5,
        
        /// <remarks/>
        E6,
        
        /// <remarks/>
        E7,
        
        /// <remarks/>
        E8,
        
        /// <remarks/>
        E9,
        
        /// <remarks/>
        E10,
        
        /// <remarks/>
        E11,
        
        /// <remarks/>
        E12,
        
        /// <remarks/>
        E13,
        
        /// <remarks/>
        E14,
        
        /// <remarks/>
        E15,
        
        /// <remarks/>
        E16,
        
        /// <remarks/>
        E17,
        
        /// <remarks/>
        E18,
        
        /// <remarks/>
        E19,
        
        /// <remarks/>
        E20,
        
        /// <remarks/>
        E21,
        
        /// <remarks/>
        E22,
        
        /// <remarks/>
        E23,
        
        /// <remarks/>
        E24,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum postageStatementLineNumber3Type {
        
        /// <remarks/>
        D1,
        
        /// <remarks/>
        D2,
        
        /// <remarks/>
        D3,
        
        /// <remarks/>
        D4,
        
        /// <remarks/>
        D5,
        
        /// <remarks/>
        D6,
        
        /// <remarks/>
        D7,
        
        /// <remarks/>
        D8,
        
        /// <remarks/>
        D9,
        
        /// <remarks/>
        D10,
        
        /// <remarks/>
        D11,
        
        /// <remarks/>
        D12,
        
        /// <remarks/>
        D13,
        
        /// <remarks/>
        D14,
        
        /// <remarks/>
        D15,
        
        /// <remarks/>
        D16,
        
        /// <remarks/>
        D17,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/base")]
    public enum postageStatementStatusType {
        
        /// <remarks/>
        UPD,
        
        /// <remarks/>
        FIN,
        
        /// <remarks/>
        REW,
        
        /// <remarks/>
        REV,
        
        /// <remarks/>
        CAN,
        
        /// <remarks/>
        FAI,
        
        /// <remarks/>
        PEN,
        
        /// <remarks/>
        PAS,
        
        /// <remarks/>
        INC,
        
        /// <remarks/>
        NAP,
        
        /// <remarks/>
        EST,
        
        /// <remarks/>
        CON,
        
        /// <remarks/>
        ERR,
        
        /// <remarks/>
        COM,
        
        /// <remarks/>
        AVW,
        
        /// <remarks/>
        PAV,
        
        /// <remarks/>
        FPP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable]
    [XmlType(Namespace="http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    public enum priceType {

        /// <remarks/>
        commercial,

        /// <remarks/>
        retail,
    }
}
