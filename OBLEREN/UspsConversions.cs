using USPSMailing;

namespace OBLEREN
{
	/// <summary>
	/// Converts a presort value to an enum type used by the USPS prepped file format.
	/// </summary>
	internal class UspsConversions
	{
		/// <summary>
		/// Converts an Undelivered rate level type to its corresponding Service level
		/// </summary>
		/// <param name="RateCategory"></param>
		/// <returns></returns>
		public static serviceLevelIndicatorType ConvertRateLevelToSL(rateLevelType RateCategory)
		{
			// These rate levels map to service level B; every other rate level, including ones
			// added later, falls to F.
			if (RateCategory == rateLevelType.SP || RateCategory == rateLevelType.CR || RateCategory == rateLevelType.AD || RateCategory == rateLevelType.MD || RateCategory == rateLevelType.HD || RateCategory == rateLevelType.HDL)
			{
				return serviceLevelIndicatorType.B;
			}

			return serviceLevelIndicatorType.F;
		}

		/// <summary>
		/// Converts the JalviNo format permit type to the USPS format.
		/// </summary>
		/// <param name="JalvinoPermitType">The JalviNo permit type</param>
		/// <returns></returns>
		public static permitTypeType ConvertPermitType(string JalvinoPermitType)
		{
			// Unknown or null permit types become permit imprint rather than failing, so a typo in
			// the source value goes unnoticed.
			switch (JalvinoPermitType)
			{
				case "PermitImprint":
                    return permitTypeType.PI;
				case "Metered":
                    return permitTypeType.MT;
				case "PrecanceledStamp":
                    return permitTypeType.PC;
				default:
                    return permitTypeType.PI;
			}
		}

		/// <summary>
		/// Converts the JalviNo format full service type to the USPS format.
		/// </summary>
		/// <param name="JalviNoFullServiceType">The JalviNo full service type indicator</param>
		/// <returns></returns>
		public static bool ConvertFullServiceType(string JalviNoFullServiceType)
		{
			// Only "2" yields true; "0", "1", null and anything else yield false.
			switch (JalviNoFullServiceType)
			{
				case "0":
					return false;
				case "1":
					return false;
				case "2":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Converts the JalviNo Class of Mail to the USPS form type (letter or sales).
		/// </summary>
		/// <param name="JalviNoClassOfMail">The JalviNo Class of Mail type</param>
		/// <returns>The equivelent USPS form type</returns>
		public static formType ConvertClassofMail(string JalviNoClassOfMail)
		{
			// Only "2" maps to SM; "0", null and any other class of mail map to FC.
			switch (JalviNoClassOfMail)
			{
				case "0":
					return formType.FC;
				case "2":
					return formType.SM;
				default:
					return formType.FC;
			}
		}

		/// <summary>
		/// Maps the JalviNo container level to the corresponding USPS container level.
		/// </summary>
		/// <param name="ContainerLevel">The JalviNo integer pointer to equivelent container level.</param>
		/// <returns></returns>
		public static containerLevelType ConvertContainerLevel(string ContainerLevel)
		{
			// Convert.ToInt32 turns null into 0 (level A) but throws FormatException on
			// non-numeric text and OverflowException beyond int range. Several codes share a
			// target, e.g. 12 and 13 both give AR, 8 and 50 both give G.
			switch (System.Convert.ToInt32(ContainerLevel))
			{
				case 0:
					return containerLevelType.A;
				case 1:
					return containerLevelType.A;
				case 2:
					return containerLevelType.Q;
				case 3:
					return containerLevelType.D;
				case 4:
					return containerLevelType.H;
				case 5:
                    return containerLevelType.B;
				case 6:
					return containerLevelType.C;
				case 7:
					return containerLevelType.N;
				case 8:
	                return containerLevelType.G;
				case 9:
					return containerLevelType.K;
				case 10:
                    return containerLevelType.V;
				case 11:
					return containerLevelType.R;
				case 12:
					return containerLevelType.AR;
				case 13:
	                return containerLevelType.AR;
				case 14:
                    return containerLevelType.X;
				case 15:
					return containerLevelType.X;
				case 16:
                    return containerLevelType.AD;
				case 17:
					return containerLevelType.Z;
				case 18:
                    return containerLevelType.AA;
				case 19:
					return containerLevelType.AE;
				case 20:
					return containerLevelType.AB;
				case 21:
	                return containerLevelType.AC;
				case 22:
					return containerLevelType.AG;
				case 23:
					return containerLevelType.AJ;
				case 24:
	                return containerLevelType.AJ;
				case 25:
					return containerLevelType.BI;
				case 26:
					return containerLevelType.Y;
				case 27:
					return containerLevelType.AF;
				case 28:
					// Code 28 always throws instead of returning a level, so callers must handle
					// the exception for that code.
					throw new System.Exception("PADC Container Level Type is not currently supported.");
				case 50:
					return containerLevelType.G;
				case 60:
                    return containerLevelType.AR;
				case 70:
					return containerLevelType.X;
				case 80:
                    return containerLevelType.AA;
				case 90:
					return containerLevelType.Z;
				case 100:
                    return containerLevelType.AS;
				case 110:
					return containerLevelType.AT;
				default:
					// Any unlisted number, including negatives, becomes AJ rather than an error.
					return containerLevelType.AJ;
			}
		}

		/// <summary>
		/// Converts a container rate level from the JalviNo to the corresponding USPS rate level.
		/// </summary>
		/// <param name="RateLevel"></param>
		/// <returns></returns>
		public static rateLevelType ConvertContainerRateLevel(string RateLevel)
        {
            // Case-sensitive match on the exact code; "cr" or padded values such as "CR " fall to
            // the SP default. Several codes collapse to CR, AD or MD, so the mapping cannot be
            // reversed.
            switch (RateLevel)
            {
				case "AV":
                    return rateLevelType.Item5B;
				case "AT":
                    return rateLevelType.Item3B;
				case "AB":
                    return rateLevelType.AB;
				case "MB":
                    return rateLevelType.MB;
				case "AC":
                    return rateLevelType.CR;
				case "CR":
                    return rateLevelType.CR;
				case "FP":
                    return rateLevelType.PSRT;
				case "SP":
                    return rateLevelType.SP;
				case "EB":
                    return rateLevelType.CR;
				case "ES":
                    return rateLevelType.WS;
				case "EH":
                    return rateLevelType.HD;
				case "RA":
                    return rateLevelType.AD;
				case "RB":
                    return rateLevelType.MD;
				case "EA":
                    return rateLevelType.CR;
				case "NV":
                    return rateLevelType.Item5D;
				case "NT":
                    return rateLevelType.Item3D;
				case "NA":
                    return rateLevelType.AD;
				case "NB":
                    return rateLevelType.MD;
				default:
                    return rateLevelType.SP;
			}
		}

		/// <summary>
		/// Converts the OneCode piece size
		/// </summary>
		/// <param name="PieceSize"></param>
		/// <returns></returns>
        public static processingCategoryType ConvertPieceSize(string PieceSize)
		{
			// Null parses as 0 and so gives CD; non-numeric text throws. Numbers other than 0 to 2
			// default to LT.
			switch (System.Convert.ToInt32(PieceSize))
			{
				case 0:
                    return processingCategoryType.CD;
				case 1:
					return processingCategoryType.LT;
				case 2:
					return processingCategoryType.FL;
				default:
					return processingCategoryType.LT;
			}

        }

		/// <summary>
		/// Mirrors ConvertPieceSize for the enum form; any other PresortSize member defaults to LT.
		/// </summary>
		public static processingCategoryType ConvertPresortSize(OBLEREN.Common.FendaVia.Enums.PresortSize presortSize)
		{
			switch (presortSize)
			{
				case OBLEREN.Common.FendaVia.Enums.PresortSize.Postcard:
                    return processingCategoryType.CD;
				case OBLEREN.Common.FendaVia.Enums.PresortSize.Letter:
                    return processingCategoryType.LT;
				case OBLEREN.Common.FendaVia.Enums.PresortSize.Flat:
                    return processingCategoryType.FL;
				default:
                    return processingCategoryType.LT;
			}
		}

		public static mailXMLContainerType ConvertTraySize(string traySize)
		{
			// Unlike the other conversions, an unknown tray size throws, with the offending value
			// quoted in the message; null yields an empty pair of quotes.
			switch (traySize)
			{
				case "0":
                    return mailXMLContainerType.O;
				case "1":
                    return mailXMLContainerType.T;
				case "2":
                    return mailXMLContainerType.E;
				case "3":
                    return mailXMLContainerType.F;
				case "4":
                    return mailXMLContainerType.Item1;
				case "5":
                    return mailXMLContainerType.P;
				default:
					throw new System.Exception("Invalid TraySize value given: '" + traySize + "'");
			}
        }

		public static bundleDetailLevelType ConvertBundleLevel(string BundleLevel)
		{
			// The parse result is discarded; the call only makes non-numeric input throw. Every
			// numeric value, and null, gives level O.
			System.Convert.ToInt32(BundleLevel);
			return bundleDetailLevelType.O;
        }
    }
}
