using System;
using System.Data.OleDb;

namespace OBLEREN.Common.ACS.Classes
{
    public class Constants
    {
        public const int DateRangeMaxInterval = 7;
    }
    public class TypeDescriptions
    {
        /// <summary>
        /// This function takes an action code for a MailPieceResultsType and returns the text description for it. 
        /// </summary>
        /// <param name="ActionCode">One of the following (F,W,R,U)</param>
        /// <returns>The text description</returns>
        public static string GetActionCodeDescription(string ActionCode)
        {
            // Matching ignores case and surrounding whitespace, so " f" maps to "Forwarded". A
            // null code throws NullReferenceException here, before the switch is reached.
            switch (ActionCode.Trim().ToUpper())
            {
                case "F":
                    return "Forwarded";
                case "W":
                    return "Wasted";
                case "R":
                    return "Returned";
                case "U":
                    return "Unable to determine action";
                // Unknown codes throw a plain System.Exception, so callers can only catch it as
                // Exception. The message quotes the untrimmed input.
                default:// if we dont know what the ActionCode is, throw an exception
                    throw new System.Exception("Unknown ActionCode \"" + ActionCode + "\".");
            }//End switch
        }// End Function


        /// <summary>
        /// This function takes a reason code for a MailPieceResultsType and returns the text description for it. 
        /// </summary>
        /// <param name="ReasonCode">One of the following (A,B,D,E,I,L,M,N,P,Q,R,S,U,V,X)</param>
        /// <returns>The text description</returns>
        public static string GetReasonCodeDescription(string ReasonCode)
        {
            // Trimmed and upper-cased like the other lookups, so " q" matches "Q". Null input
            // fails here rather than in the default branch.
            switch (ReasonCode.Trim().ToUpper())
            {
                case "A":
                    return "Attempted - Not Known";
                case "B":
                    return "Returned for Better Address";
                case "D":
                    return "Outside Delivery Limits";
                case "E":
                    return "In Dispute";
                case "I":
                    return "Insufficient Address";
                case "L":
                    return "Illegible";
                case "M":
                    return "No Mail Receptacle";
                case "N":
                    return "No such number";
                case "P":
                    return "Deceased";
                case "Q":
                    return "Not Deliverable as Addressed / Unable to Forward";
                case "R":
                    return "Refused";
                case "S":
                    return "No Such Street";
                case "U":
                    return "Unclaimed";
                case "V":
                    return "Vacant";
                case "X":
                    return "No Such Office";
                default:// if we dont know what the ReasonCode is, throw an exception
                    throw new System.Exception("Unknown ReasonCode \"" + ReasonCode + "\".");
            }//End switch
        }// End Function


        /// <summary>
        /// This function takes a ClassNotificationType for a MailPieceResultsType and returns the text description for it. 
        /// </summary>
        /// <param name="ClassNotificationType">One of the following (A,B,C,D,E,F)</param>
        /// <returns>The text description</returns>
        public static string GetClassNotificationTypeDescription(string ClassNotificationType)
        {
            switch (ClassNotificationType.Trim().ToUpper())
            {
                case "A":
                    // "A" returns placeholder text instead of throwing, so a caller cannot use the
                    // exception to detect this code.
                    return "(Reserved for future use)";
                case "B":
                    return "First-Class Mail";
                case "C":
                    return "Peroidicals, Initial Notification";
                case "D":
                    return "Standard Mail";
                case "E":
                    return "Package Services";
                case "F":
                    return " Periodicals, Follow-up Notifications";
                default:// if we dont know what the ClassNotificationType is, throw an exception
                    throw new System.Exception("Unknown ClassNotificationType \"" + ClassNotificationType + "\".");
            }//End switch
        }// End Function


        /// <summary>
        /// This function takes a FullServiceComplianceReasonCode for a MailPieceResultsType and returns the text description for it. 
        /// </summary>
        /// <param name="FullServiceComplianceReasonCode">One of the following (A,B,D,E,I,L,M,N,P,Q,R,S,U,V,X)</param>
        /// <returns>The text description</returns>
        public static string GetFullServiceComplianceReasonCodeDescription(string FullServiceComplianceReasonCode)
        {
            // This shares the reason-code table, so both code sets always stay identical. An
            // unknown code throws with the text "Unknown ReasonCode", not this parameter's name.
            return GetReasonCodeDescription(FullServiceComplianceReasonCode);
        }// End Function


        /// <summary>
        /// This function takes a FeeNotification for a MailPieceResultsType and returns the text description for it. 
        /// </summary>
        /// <param name="FeeNotification">One of the following (E,ITEM1,ITEM2,ITEM3)</param>
        /// <returns>The text description</returns>
        public static string GetFeeNotificationDescription(string FeeNotification)
        {
            // The ITEM codes are several characters long and are matched after upper-casing, so
            // "item2" returns the 2nd-notice text.
            switch (FeeNotification.Trim().ToUpper())
            {
                case "E":
                    return "Electronic Fee Charged";
                case "ITEM1":
                    return "Automated Fee 1st Notice";
                case "ITEM2":
                    return "Automated Fee 2nd Notice";
                case "ITEM3":
                    return "Automated Fee Charged for 3 or more notices";
                default:// if we dont know what the FeeNotification is, throw an exception
                    throw new System.Exception("Unknown FeeNotification \"" + FeeNotification + "\".");
            }//End switch
        }// End Function


        /// <summary>
        /// This function takes an AddressType for a MailPieceResultsType and returns the text description for it. 
        /// </summary>
        /// <param name="AddressType">One of the following (F,G,H,P,R,S,U,V,X)</param>
        /// <returns>The text description</returns>
        public static string GetAddressTypeDescription(string AddressType)
        {
            // Codes outside the nine listed letters throw, including an empty or all-blank string.
            switch (AddressType.Trim().ToUpper())
            {
                case "F":
                    return "Foreign";
                case "G":
                    return "General Delivery";
                case "H":
                    return "Highway Route Contract";
                case "P":
                    return "Post Office Box";
                case "R":
                    return "Rural Route";
                case "S":
                    return "Street Address";
                case "U":
                    return "Urbanization Name";
                case "V":
                    return "Highway Contract Route with box number";
                case "X":
                    return "Rural Route with box number";
                default:// if we dont know what the AddressType is, throw an exception
                    throw new System.Exception("Unknown AddressType \"" + AddressType + "\".");
            }//End switch
        }// End Function


        /// <summary>
        /// This function takes a MoveType for a AddressCorrectionType and returns the text description for it. 
        /// </summary>
        /// <param name="MoveType">One of the following (F,I,B)</param>
        /// <returns>The text description</returns>
        public static string GetAddressCorrectionMoveTypeDescription(string MoveType)
        {
            switch (MoveType.Trim().ToUpper())
            {
                case "F":
                    return "Family Move";
                case "I":
                    return "Individual Move";
                case "B":
                    return "Business Move";
                default:// if we dont know what the MoveType is, throw an exception
                    throw new System.Exception("Unknown MoveType \"" + MoveType + "\".");
            }//End switch
        }// End Function


        /// <summary>
        /// This function takes a DeliverabilityCodeType for a AddressCorrectionType and returns the text description for it. 
        /// </summary>
        /// <param name="DeliverabilityCodeType">One of the following (K,G,W)</param>
        /// <returns>The text description</returns>
        public static string GetDeliverabilityCodeTypeDescripton(string DeliverabilityCodeType)
        {
            // Only K, G and W are accepted, and any other letter throws.
            switch (DeliverabilityCodeType.Trim().ToUpper())
            {
                case "K":
                    return "COA Match, No Forwarding Address";
                case "G":
                    return "COA Match, PO Box Closed, No Forwarding Address";
                case "W":
                    return "COA Match with a temporary COA";
                default:// if we dont know what the DeliverabilityCodeType is, throw an exception
                    throw new System.Exception("Unknown DeliverabilityCodeType \"" + DeliverabilityCodeType + "\".");
            }//End switch
        }// End Function
    }
    /// <summary>
    /// Holds two dates and enforces nothing, so DateFrom may be later than DateTo.
    /// </summary>
    public class DateRange
    {
        /// <summary>
        /// Leaves both dates at DateTime.MinValue until they are set.
        /// </summary>
        public DateRange() { }
        public DateRange(System.DateTime DateFrom, System.DateTime DateTo)
        {
            this.DateFrom = DateFrom;
            this.DateTo = DateTo;
        }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
    }
}

namespace OBLEREN.Common.ACS.Enums
{
    /// <summary>
    /// This enum defines the types of messages to query the eDocs database for.
    /// </summary>
    public enum TaskMessageType : int
    {
        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order. Inserting or reordering
        /// members changes the integer each one casts to.
        /// </summary>
        ACS,
        ACSDividerGroup,
        Nixie,
        NixieDividerGroup
    }

    /// <summary>
    /// This enum defines the statuses of messages to query the eDocs database for.
    /// </summary>
    public enum TaskStatus : int
    {
        /// <summary>
        /// Implicit values run from UnRequested = 0 to Cancelled = 7. Add new statuses at the end
        /// so the existing numbers stay the same.
        /// </summary>
        UnRequested,
        Retrieved,
        ComeBackLater,
        ComeBackLaterError,
        Error,
        Retrieving,
        RetrievingRetry,
        Cancelled
    }

    public enum TaskSaveResult : int
    {
        /// <summary>
        /// Error is 0, which is also default(TaskSaveResult), so an unassigned result reads as
        /// Error.
        /// </summary>
        Error,
        Inserted,
        Updated
    }

    /// <summary>
    /// Production is 0, which is also default(RuntimeEnvironment), so an unset field reads as
    /// Production.
    /// </summary>
    public enum RuntimeEnvironment
    {
        Production,
        TEM
    }

    public enum QueryType : int
    {
        /// <summary>
        /// Normal is 0, which is also default(QueryType), so an unset value means Normal.
        /// </summary>
        Normal,
        Custom
    }
}

namespace OBLEREN.Common.ACS.Classes
{
    /// <summary>
    /// All fields start as null until assigned.
    /// </summary>
    public class ContainerErrorWarningBlockType
    {
        public string ConsigneeContainerGroupingID;
        public string ConsigneeContentID;
        public string ShipperContainerGroupingID;
        public string IMcb;
        public string IMtb;
        public string IMpb;
        public string MailContentName;
        public string SchedulerContentID;
    }
    public class BasicReturnInfoType
    {
        public string ReturnCode;
        public string ReturnDescription;
        /// <summary>
        /// Created up front so the block is never null unless it is reassigned. Its fields are
        /// still null.
        /// </summary>
        public ContainerErrorWarningBlockType ContainerErrorWarningBlock = new ContainerErrorWarningBlockType();
    }
}
