namespace USPSMailing {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum problemCategoryType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum problemTypeType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,

    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum rateCategoryType {

        /// <remarks/>
        A,

        /// <remarks/>
        A1,

        /// <remarks/>
        AF,

        /// <remarks/>
        B,

        /// <remarks/>
        B1,

        /// <remarks/>
        BF,

        /// <remarks/>
        C,

        /// <remarks/>
        C1,

        /// <remarks/>
        D,

        /// <remarks/>
        D1,

        /// <remarks/>
        DF,

        /// <remarks/>
        E,

        /// <remarks/>
        FB,

        /// <remarks/>
        G,

        /// <remarks/>
        GF,

        /// <remarks/>
        H,

        /// <remarks/>
        K,

        /// <remarks/>
        KF,

        /// <remarks/>
        L,

        /// <remarks/>
        L1,

        /// <remarks/>
        L2,

        /// <remarks/>
        L3,

        /// <remarks/>
        L4,

        /// <remarks/>
        L5,

        /// <remarks/>
        L6,

        /// <remarks/>
        L7,

        /// <remarks/>
        L8,

        /// <remarks/>
        TQ,

        /// <remarks/>
        TR,

        /// <remarks/>
        N,

        /// <remarks/>
        O,

        /// <remarks/>
        O1,

        /// <remarks/>
        PI,

        /// <remarks/>
        PM,

        /// <remarks/>
        P7,

        /// <remarks/>
        P8,

        /// <remarks/>
        PE,

        /// <remarks/>
        PQ,

        /// <remarks/>
        PR,

        /// <remarks/>
        PG,

        /// <remarks/>
        PK,

        /// <remarks/>
        P5,

        /// <remarks/>
        P6,

        /// <remarks/>
        P12,

        /// <remarks/>
        P13,

        /// <remarks/>
        P14,

        /// <remarks/>
        P15,

        /// <remarks/>
        P16,

        /// <remarks/>
        P17,

        /// <remarks/>
        P18,

        /// <remarks/>
        P19,

        /// <remarks/>
        P20,

        /// <remarks/>
        P21,

        /// <remarks/>
        P22,

        /// <remarks/>
        P23,

        /// <remarks/>
        P24,

        /// <remarks/>
        P25,

        /// <remarks/>
        P26,

        /// <remarks/>
        S,

        /// <remarks/>
        SD,

        /// <remarks/>
        IA10,

        /// <remarks/>
        IA11,

        /// <remarks/>
        IA12,

        /// <remarks/>
        IA13,

        /// <remarks/>
        IB14,

        /// <remarks/>
        IB15,

        /// <remarks/>
        IC15,

        /// <remarks/>
        IC17,

        /// <remarks/>
        IC18,

        /// <remarks/>
        ID19,

        /// <remarks/>
        ID20,

        /// <remarks/>
        ID21,

        /// <remarks/>
        ID22,

        /// <remarks/>
        ID23,

        /// <remarks/>
        ID24,

        /// <remarks/>
        IE25,

        /// <remarks/>
        IE26,

        /// <remarks/>
        IE27,

        /// <remarks/>
        IE28,

        /// <remarks/>
        IE29,

        /// <remarks/>
        IF30,

        /// <remarks/>
        IF31,

        /// <remarks/>
        IG32,

        /// <remarks/>
        IH33,

        /// <remarks/>
        IH34,

        /// <remarks/>
        II35,

        /// <remarks/>
        II36,

        /// <remarks/>
        II37,

        /// <remarks/>
        II38,

        /// <remarks/>
        II39,

        /// <remarks/>
        II40,

        /// <remarks/>
        II41,

        /// <remarks/>
        IJ42,

        /// <remarks/>
        IJ43,

        /// <remarks/>
        IJ44,

        /// <remarks/>
        IJ45,

        /// <remarks/>
        IJ46,

        /// <remarks/>
        IJ47,

        /// <remarks/>
        IK48,

        /// <remarks/>
        IK49,

        /// <remarks/>
        IK50,

        /// <remarks/>
        IK51,

        /// <remarks/>
        IK52,

        /// <remarks/>
        IK53,

        /// <remarks/>
        IK54,

        /// <remarks/>
        IK55,

        /// <remarks/>
        IK56,

        /// <remarks/>
        IK57,

        /// <remarks/>
        IK58,

        /// <remarks/>
        IK59,

        /// <remarks/>
        IK60,

        /// <remarks/>
        IK61,

        /// <remarks/>
        IK62,

        /// <remarks/>
        IK63,

        /// <remarks/>
        IK64,

        /// <remarks/>
        IK65,

        /// <remarks/>
        IK66,

        /// <remarks/>
        IK67,

        /// <remarks/>
        IQ68,

        /// <remarks/>
        IR69,

        /// <remarks/>
        PS1,

        /// <remarks/>
        PS2,

        /// <remarks/>
        PS3,

        /// <remarks/>
        PS4,

        /// <remarks/>
        PS5,

        /// <remarks/>
        PS6,

        /// <remarks/>
        PS7,

        /// <remarks/>
        PS8,

        /// <remarks/>
        PS9,

        /// <remarks/>
        PS10,

        /// <remarks/>
        PS11,

        /// <remarks/>
        TE,

        /// <remarks/>
        TK,

        /// <remarks/>
        PO,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum processingCategoryType {

        /// <remarks/>
        LT,

        /// <remarks/>
        FL,

        /// <remarks/>
        CD,

        /// <remarks/>
        MP,

        /// <remarks/>
        IR,

        /// <remarks/>
        PF,

        /// <remarks/>
        CM,

        /// <remarks/>
        NP,

        /// <remarks/>
        SP,

        /// <remarks/>
        MB,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum uspsPickupType {

        /// <remarks/>
        Y,

        /// <remarks/>
        N,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum responsibleTransportationPartyType {

        /// <remarks/>
        Shipper,

        /// <remarks/>
        Consignee,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum uOMType {

        /// <remarks/>
        AirDryMetricTonne,

        /// <remarks/>
        AirDryPercent,

        /// <remarks/>
        AirDryShortTon,

        /// <remarks/>
        Bale,

        /// <remarks/>
        BoardFoot,

        /// <remarks/>
        BookUnit,

        /// <remarks/>
        Box,

        /// <remarks/>
        Bundle,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("C-Size")]
        CSize,

        /// <remarks/>
        Centimeter,

        /// <remarks/>
        Cord,

        /// <remarks/>
        CubicFoot,

        /// <remarks/>
        CubicMeter,

        /// <remarks/>
        Cubit,

        /// <remarks/>
        Day,

        /// <remarks/>
        DotsPerInch,

        /// <remarks/>
        Foot,

        /// <remarks/>
        Gallon,

        /// <remarks/>
        Gram,

        /// <remarks/>
        GramsPerSquareMeter,

        /// <remarks/>
        Hour,

        /// <remarks/>
        HundredBoardFeet,

        /// <remarks/>
        HundredLinealFeet,

        /// <remarks/>
        HundredPound,

        /// <remarks/>
        HundredSquareFeet,

        /// <remarks/>
        Inch,

        /// <remarks/>
        Kilogram,

        /// <remarks/>
        KilogramsPerDay,

        /// <remarks/>
        KilogramsPerWeek,

        /// <remarks/>
        KnownBreaks,

        /// <remarks/>
        Layer,

        /// <remarks/>
        Leaves,

        /// <remarks/>
        LinearFoot,

        /// <remarks/>
        LinesPerInch,

        /// <remarks/>
        Load,

        /// <remarks/>
        MagazineUnit,

        /// <remarks/>
        Megabyte,

        /// <remarks/>
        Meter,

        /// <remarks/>
        MetricTon,

        /// <remarks/>
        MetricTonsPerDay,

        /// <remarks/>
        MetricTonsPerWeek,

        /// <remarks/>
        Micron,

        /// <remarks/>
        Millimeter,

        /// <remarks/>
        Minute,

        /// <remarks/>
        Month,

        /// <remarks/>
        None,

        /// <remarks/>
        Package,

        /// <remarks/>
        Page,

        /// <remarks/>
        PagesPerInch,

        /// <remarks/>
        PalletUnit,

        /// <remarks/>
        Percentage,

        /// <remarks/>
        PerThousand,

        /// <remarks/>
        Picas,

        /// <remarks/>
        Piece,

        /// <remarks/>
        PixelsPerInch,

        /// <remarks/>
        Pound,

        /// <remarks/>
        PoundsPerDay,

        /// <remarks/>
        PoundsPerHour,

        /// <remarks/>
        PoundsPerWeek,

        /// <remarks/>
        PulpUnit,

        /// <remarks/>
        Ream,

        /// <remarks/>
        Reel,

        /// <remarks/>
        Set,

        /// <remarks/>
        Sheet,

        /// <remarks/>
        ShortTon,

        /// <remarks/>
        ShortTonsPerDay,

        /// <remarks/>
        ShortTonsPerHour,

        /// <remarks/>
        ShortTonsPerWeek,

        /// <remarks/>
        Signature,

        /// <remarks/>
        Skid,

        /// <remarks/>
        SquareInch,

        /// <remarks/>
        SquareFeet,

        /// <remarks/>
        SquareMeter,

        /// <remarks/>
        ThousandBoardFeet,

        /// <remarks/>
        ThousandLinealFeet,

        /// <remarks/>
        ThousandPieces,

        /// <remarks/>
        ThousandSquareCentimeters,

        /// <remarks/>
        ThousandSquareFeet,

        /// <remarks/>
        ThousandSquareInch,

        /// <remarks/>
        Ton,

        /// <remarks/>
        TonsPerHour,

        /// <remarks/>
        Unit,

        /// <remarks/>
        UnknownBreaks,

        /// <remarks/>
        Week,

        /// <remarks/>
        Yard,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum stateCode {

        /// <remarks/>
        AA,

        /// <remarks/>
        AE,

        /// <remarks/>
        AP,

        /// <remarks/>
        AL,

        /// <remarks/>
        AK,

        /// <remarks/>
        AS,

        /// <remarks/>
        AZ,

        /// <remarks/>
        AR,

        /// <remarks/>
        CA,

        /// <remarks/>
        CO,

        /// <remarks/>
        CT,

        /// <remarks/>
        DE,

        /// <remarks/>
        DC,

        /// <remarks/>
        FM,

        /// <remarks/>
        FL,

        /// <remarks/>
        GA,

        /// <remarks/>
        GU,

        /// <remarks/>
        HI,

        /// <remarks/>
        IL,

        /// <remarks/>
        IN,

        /// <remarks/>
        IA,

        /// <remarks/>
        ID,

        /// <remarks/>
        KS,

        /// <remarks/>
        KY,

        /// <remarks/>
        LA,

        /// <remarks/>
        MH,

        /// <remarks/>
        MD,

        /// <remarks/>
        MA,

        /// <remarks/>
        ME,

        /// <remarks/>
        MO,

        /// <remarks/>
        MI,

        /// <remarks/>
        MN,

        /// <remarks/>
        MS,

        /// <remarks/>
        MT,

        /// <remarks/>
        NE,

        /// <remarks/>
        NH,

        /// <remarks/>
        NV,

        /// <remarks/>
        NJ,

        /// <remarks/>
        NM,

        /// <remarks/>
        NY,

        /// <remarks/>
        NC,

        /// <remarks/>
        ND,

        /// <remarks/>
        MP,

        /// <remarks/>
        OH,

        /// <remarks/>
        OR,

        /// <remarks/>
        OK,

        /// <remarks/>
        PW,

        /// <remarks/>
        PA,

        /// <remarks/>
        PR,

        /// <remarks/>
        RI,

        /// <remarks/>
        SC,

        /// <remarks/>
        SD,

        /// <remarks/>
        TN,

        /// <remarks/>
        TX,

        /// <remarks/>
        UT,

        /// <remarks/>
        VT,

        /// <remarks/>
        VI,

        /// <remarks/>
        VA,

        /// <remarks/>
        WA,

        /// <remarks/>
        WV,

        /// <remarks/>
        WI,

        /// <remarks/>
        WY,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum wastedPieceIndicatorType {

        /// <remarks/>
        W,

        /// <remarks/>
        S,

        /// <remarks/>
        X,

        /// <remarks/>
        T,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum referenceableMailContentTypeType {

        /// <remarks/>
        A,

        /// <remarks/>
        B,

        /// <remarks/>
        C,

        /// <remarks/>
        D,

        /// <remarks/>
        O,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum simplifiedAddressType {

        /// <remarks/>
        M,

        /// <remarks/>
        R,

        /// <remarks/>
        B,

        /// <remarks/>
        Y,

        /// <remarks/>
        N,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum weekendHolidayIndexType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,

        /// <remarks/>
        E,

        /// <remarks/>
        F,

        /// <remarks/>
        G,

        /// <remarks/>
        P,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum weightBreakType {

        /// <remarks/>
        A,

        /// <remarks/>
        B,

        /// <remarks/>
        H,

        /// <remarks/>
        N,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum surchargeType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        A,

        /// <remarks/>
        D,

        /// <remarks/>
        N,

        /// <remarks/>
        P,

        /// <remarks/>
        E,

        /// <remarks/>
        R,

        /// <remarks/>
        L,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum serviceLevelIndicatorType {

        /// <remarks/>
        F,

        /// <remarks/>
        B,

        /// <remarks/>
        P,

        /// <remarks/>
        O,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum statusType {

        /// <remarks/>
        Accepted,

        /// <remarks/>
        Amended,

        /// <remarks/>
        Cancelled,

        /// <remarks/>
        Counterproposal,

        /// <remarks/>
        New,

        /// <remarks/>
        NoAction,

        /// <remarks/>
        Original,

        /// <remarks/>
        PartiallyAccepted,

        /// <remarks/>
        Pending,

        /// <remarks/>
        Rejected,

        /// <remarks/>
        Replaced,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum sackingBasisType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum transportationModeType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum serviceSubCodeType {

        /// <remarks/>
        N,

        /// <remarks/>
        E,

        /// <remarks/>
        R,

        /// <remarks/>
        T,

        /// <remarks/>
        B,

        /// <remarks/>
        A,

        /// <remarks/>
        C,

        /// <remarks/>
        D,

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
        L,

        /// <remarks/>
        M,

        /// <remarks/>
        O,

        /// <remarks/>
        P,

        /// <remarks/>
        Q,

        /// <remarks/>
        S,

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
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum serviceCodeType {

        /// <remarks/>
        CM,

        /// <remarks/>
        COD,

        /// <remarks/>
        CODE,

        /// <remarks/>
        COM,

        /// <remarks/>
        DC,

        /// <remarks/>
        IM,

        /// <remarks/>
        PAL,

        /// <remarks/>
        RM,

        /// <remarks/>
        RRE,

        /// <remarks/>
        SC,

        /// <remarks/>
        AS,

        /// <remarks/>
        RAS,

        /// <remarks/>
        DCD,

        /// <remarks/>
        CBM,

        /// <remarks/>
        NP,

        /// <remarks/>
        AA,

        /// <remarks/>
        DP,

        /// <remarks/>
        HZ,

        /// <remarks/>
        PR,

        /// <remarks/>
        PP,

        /// <remarks/>
        CA,

        /// <remarks/>
        CD,

        /// <remarks/>
        C2,

        /// <remarks/>
        J2,

        /// <remarks/>
        IR,

        /// <remarks/>
        R2,

        /// <remarks/>
        SC2,

        /// <remarks/>
        RR,

        /// <remarks/>
        L1,

        /// <remarks/>
        L2,

        /// <remarks/>
        L3,

        /// <remarks/>
        L4,

        /// <remarks/>
        B2,

        /// <remarks/>
        B3,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum severityType {

        /// <remarks/>
        Error,

        /// <remarks/>
        Warning,

        /// <remarks/>
        Information,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum qualificationReportClassType {

        /// <remarks/>
        FC,

        /// <remarks/>
        S,

        /// <remarks/>
        P,

        /// <remarks/>
        PM,

        /// <remarks/>
        PP,

        /// <remarks/>
        PS,

        /// <remarks/>
        A,

        /// <remarks/>
        TBD_1,

        /// <remarks/>
        TBD_2,

        /// <remarks/>
        TBD_3,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum residualPrepType {

        /// <remarks/>
        M,

        /// <remarks/>
        S,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum rateType {

        /// <remarks/>
        R,

        /// <remarks/>
        L,

        /// <remarks/>
        B,

        /// <remarks/>
        C,

        /// <remarks/>
        S,

        /// <remarks/>
        S1,

        /// <remarks/>
        S2,

        /// <remarks/>
        S3,

        /// <remarks/>
        S4,

        /// <remarks/>
        S5,

        /// <remarks/>
        S6,

        /// <remarks/>
        S7,

        /// <remarks/>
        F,

        /// <remarks/>
        A,

        /// <remarks/>
        N,

        /// <remarks/>
        P,

        /// <remarks/>
        T,

        /// <remarks/>
        D,

        /// <remarks/>
        X,

        /// <remarks/>
        H,

        /// <remarks/>
        M,

        /// <remarks/>
        Z,

        /// <remarks/>
        E,

        /// <remarks/>
        G,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        /// <remarks/>
        J,

        /// <remarks/>
        K,

        /// <remarks/>
        V,

        /// <remarks/>
        W,

        /// <remarks/>
        Y,

        /// <remarks/>
        Q,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum rateLevelIndicatorType {

        /// <remarks/>
        A,

        /// <remarks/>
        B,

        /// <remarks/>
        C,

        /// <remarks/>
        M,

        /// <remarks/>
        N,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum rateLevelType {

        /// <remarks/>
        SP,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5B")]
        Item5B,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3B")]
        Item3B,

        /// <remarks/>
        AB,

        /// <remarks/>
        PSRT,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5D")]
        Item5D,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3D")]
        Item3D,

        /// <remarks/>
        NDC,

        /// <remarks/>
        ONDC,

        /// <remarks/>
        BP,

        /// <remarks/>
        MP,

        /// <remarks/>
        AD,

        /// <remarks/>
        MD,

        /// <remarks/>
        WS,

        /// <remarks/>
        HD,

        /// <remarks/>
        HDP,

        /// <remarks/>
        CR,

        /// <remarks/>
        MB,

        /// <remarks/>
        FB,

        /// <remarks/>
        BB,

        /// <remarks/>
        SCF,

        /// <remarks/>
        SD,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5DG")]
        Item5DG,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WS")]
        WS1,

        /// <remarks/>
        A1,

        /// <remarks/>
        PO,

        /// <remarks/>
        Z,

        /// <remarks/>
        HDL,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum trayTypeIndicatorType {

        /// <remarks/>
        T,

        /// <remarks/>
        M,

        /// <remarks/>
        N,

        /// <remarks/>
        E,

        /// <remarks/>
        O,

        /// <remarks/>
        U,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum zoneICType {

        /// <remarks/>
        N,

        /// <remarks/>
        M,

        /// <remarks/>
        LC,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,

        /// <remarks/>
        A,

        /// <remarks/>
        DDU,

        /// <remarks/>
        SCF,

        /// <remarks/>
        ADC,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum roleType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Data Update Agent")]
        DataUpdateAgent,

        /// <remarks/>
        Owner,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Confirm Subscriber")]
        ConfirmSubscriber,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Confirm Data Receiver")]
        ConfirmDataReceiver,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS Data Receiver")]
        ACSDataReceiver,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS Subscriber")]
        ACSSubscriber,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("List Owner")]
        ListOwner,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mail Creator")]
        MailCreator,

        /// <remarks/>
        Addressor,

        /// <remarks/>
        Comail,

        /// <remarks/>
        CoMingler,

        /// <remarks/>
        MLOCR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mail Owner")]
        MailOwner,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mail Agent")]
        MailAgent,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Entry Point Planner")]
        EntryPointPlanner,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Shipment Planner")]
        ShipmentPlanner,

        /// <remarks/>
        Consolidator,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Secondary Consolidator")]
        SecondaryConsolidator,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Appointment Management Receiver")]
        AppointmentManagementReceiver,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Consignee/Product Receiver")]
        ConsigneeProductReceiver,

        /// <remarks/>
        Dispatcher,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker CONFIRM-scan")]
        TrackerCONFIRMscan,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker CONFIRM-payer")]
        TrackerCONFIRMpayer,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Seed Source")]
        TrackerSeedSource,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Piece-level-scan")]
        TrackerPiecelevelscan,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker ASN-scan")]
        TrackerASNscan,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Induction-scan")]
        TrackerInductionscan,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tracker Planet-code")]
        TrackerPlanetcode,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS receiver")]
        ACSreceiver,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACS payer")]
        ACSpayer,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Seamless Acceptance")]
        SeamlessAcceptance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Seamless Verification")]
        SeamlessVerification,

        /// <remarks/>
        Security,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Logistics Provider")]
        LogisticsProvider,

        /// <remarks/>
        Carrier,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Data Brokering Agent")]
        DataBrokeringAgent,

        /// <remarks/>
        Nixie,

        /// <remarks/>
        StartTheClock,

        /// <remarks/>
        ContainerVisibility,

        /// <remarks/>
        DeliveryPointValidation,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum weightUnitType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://delivery-tech.org/Specs/mailxml26.2/base")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public enum yesNo {

        /// <remarks/>
        Yes,

        /// <remarks/>
        No,
    }
}
