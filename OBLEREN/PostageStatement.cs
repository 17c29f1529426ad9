/*
 * Builds, sends and tracks postage-statement create and cancel messages for one mailing group, and
 * also runs a direct cancel that reports through return messages. GetPostageStatementCreateRequest
 * and GetPostageStatementCancelRequest assemble typed requests from the parent batch's settings
 * and from queries on the presort tables in cnPSData, limited to the group's partial-mailing tray
 * range. SendMessage expects Task.MessageContent to hold one of those requests as XML: it
 * deserializes it, lets PrepareMessage insert the stored mailing-group and statement IDs and the
 * current credentials, then either fakes acceptance or calls the web service and maps the reply
 * onto the Task through ProcessResponse. CheckStatus later polls for a delayed reply by tracking
 * ID, and both methods record caught failures in the Task's status, error code and error
 * description. The static rate fields are shared by every instance and are overwritten from the
 * rate table whenever certified or bulk mail is requested.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

using OBLEREN.Data;
using USPSMailing;

namespace OBLEREN
{
    /// <summary>
    /// A postage-statement message group whose group, batch, settings and database connections are
    /// all reached through the inherited _MailingGroup, which the constructor assigns from its
    /// argument before anything else can run.
    /// </summary>
    public class PostageStatement : MessageGroup
    {
        /// <summary>
        /// Chooses whether a certified-mail statement also carries an electronic return receipt;
        /// Electronic adds one more ExtraServiceData slot and a charge at
        /// _returnReceiptElectronicRate per piece.
        /// </summary>
        public enum ReturnReceiptType
        {
            None        = 0,
            Electronic  = 1
        }

        /// <summary>
        /// Default per-piece and per-block extra-service rates. Because they are static, a value
        /// loaded by GetExtraServicesSettings replaces the default for every later statement in the
        /// process, including one whose rate table lacks that row.
        /// </summary>
        public static double _certifiedMailRate = 3.30;
        public static double _returnReceiptElectronicRate = 1.35;
        public static double _bulkMailRate = 7.95;
        public static double _bulkmailExtraRate = 0.99;

        /// <summary>
        /// Set only inside the certified-mail branch of GetPostageStatementCreateRequest, so its
        /// value is meaningful only while certified mail is included; the RRE slot is written only
        /// in that same branch.
        /// </summary>
        ReturnReceiptType _returnReceiptType;

        /// <summary>
        /// Stores the group in _MailingGroup and marks this message as the postage-statement step
        /// of the group's workflow; every other member reads batch and connection data through that
        /// field.
        /// </summary>
        public PostageStatement(SegmentMailingGroup smpg) : base(smpg) 
        {
            _MailingGroup = smpg;
            WorkflowID = SegmentMailingGroup.PostalOneWorkflow.PostageStatement;
        }
        /// <summary>
        /// Private accessor over the same field; the request builder writes _returnReceiptType
        /// directly instead of going through it.
        /// </summary>
        ReturnReceiptType returnReceiptType
        {
            get { return _returnReceiptType; }
            set { _returnReceiptType = value; }
        }

        // Abstract function overrides //
        public override void SendMessage(Task Task)
        {
            // Each failure is caught below and written to the Task instead of leaving the method.
            // The message type chooses both the serializer and the service call, so the two checks
            // must stay in step; any other type leaves serializer null, Deserialize then throws,
            // and the generic handler marks the Task as Error.
            try
            {
                // Create tester and
                // Serialize the message.
                XmlSerializer serializer = null;

                if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.PostageStatementCreate)
                {
                    serializer = new XmlSerializer(typeof(PostageStatementCreateRequest_262));
                }
                else if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.PostageStatementCancel)
                {
                    serializer = new XmlSerializer(typeof(PostageStatementCancelRequest_262));
                }

                object Request;
                using (StringReader reader = new StringReader(Task.MessageContent))
                {
                    // MessageContent must be XML of the request type chosen above; malformed
                    // content throws here and is caught by the generic handler.
                    Request = serializer.Deserialize(reader);
                }
                // Runs after deserializing and before the call, because it overwrites the
                // mailing-group ID, the statement ID for cancels, and the credentials inside the
                // request with the values current at send time.
                PrepareMessage(Request, Task);

                using (MailingService Mailing = EDoc.CreateMailingService())
                {
                    // Settings are reread from disk before the environment is read, so a change to
                    // FAKE, staging or production takes effect without restarting.
                    _MailingGroup.ParentBatch._settings.Local.RefreshFromDisk();

                    Common.eDocs.Enums.RuntimeEnvironment ENV = _MailingGroup.ParentBatch._settings.Local.RuntimeEnvironment;
                    object Response = null;

                    // In FAKE mode no web call is made and Response stays null;
                    // ProcessFakeResponse sets the Task to Accepted directly.
                    if (ENV == Common.eDocs.Enums.RuntimeEnvironment.FAKE)
                    {
                        ProcessFakeResponse(Task);
                    }
                    else // PROD or STAGING
                    {
                        // The endpoint differs by environment, so the URL is set on each new
                        // service object before the call.
                        Mailing.Url = GetServiceURL(ENV);

                        if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.PostageStatementCreate)
                        {
                            Response = Mailing.PostageStatementCreate_262((PostageStatementCreateRequest_262)Request);
                        }
                        else if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.PostageStatementCancel)
                        {
                            Response = Mailing.PostageStatementCancel_262((PostageStatementCancelRequest_262)Request);
                        }

                        // ProcessResponse acts only on create or cancel response objects; a null
                        // or other reply leaves the Task's status and error fields as they were.
                        ProcessResponse(Response, Task);
                    }
                }
            }
            catch (SoapException Ex)
            {
                //Not sure why this happens that we get a soap exception with not a soap fault.
                //There is no way to make a faulted request that will return a SOAP exception.
                //a SOAP fault will always be returned as a tracking ID because they always
                //cost money
                XmlDocument Doc = new XmlDocument();
                // The fault detail's first child must carry a complete XML document as its inner
                // text; that text is parsed again here so the prefixed fault elements can be
                // searched.
                Doc.LoadXml(Ex.Detail.FirstChild.InnerText);
                // GetElementsByTagName matches the qualified name, so the fault must use the
                // mailxml prefix exactly; the list indexer returns null when nothing matched,
                // which selects the no-fault branch.
                XmlNode FaultNode = Doc.GetElementsByTagName("mailxml:Fault")[0];
                if (FaultNode != null)
                {
                    // Takes the first ErrorWarning element anywhere in the document and looks for
                    // a TrackingID child under it; its presence means the service will answer
                    // later under that ID.
                    XmlNode TrackingIDNode
                        = Doc.GetElementsByTagName("mailxml:ErrorWarning")[0]["mailxml_defs:TrackingID"];

                    if (TrackingIDNode == null)
                    {
                        // No tracking ID: the fault is final, so the Task becomes Error and keeps
                        // the first warning's code and description.
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                        if (FaultNode["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText != null)
                        {
                            Task.ErrorCode
                                = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText;
                        }
                        else
                        {
                            Task.ErrorCode
                                = "Unknown Error Code in Qualification Report.";
                        }
                        if (FaultNode["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText != null)
                        {
                            Task.ErrorDescription
                                = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;
                        }
                        else
                        {
                            Task.ErrorDescription
                                = "Unknown Error Description in Qualification Report.";
                        }
                    }
                    else
                    {
                        // A tracking ID was issued, so the Task is parked as ComeBackLater with
                        // the ID stored; CheckStatus later sends that ID in a message-response
                        // retrieval request.
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLater;
                        Task.USPSTrackingID
                            = TrackingIDNode.InnerText;
                        Task.ErrorCode
                            = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText;
                        Task.ErrorDescription
                            = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;
                    }
                }
                else
                {
                    // This is the only path in SendMessage that also changes the group's own
                    // Status; the raw detail text is kept in the description because no structured
                    // fault could be read.
                    Status = MessageGroupStatus.Sent;

                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "Fault Element Not Found: " + Ex.Detail.InnerText;
                }
            }
            catch (System.Net.WebException Ex)
            {
                // Network failures keep the full exception text, including the stack, in the
                // description; the code "-" marks an error that did not come from the service.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "WebException: " + Ex.ToString();
            }
            catch (Exception Ex)
            {
                // Catches everything else thrown in the try, such as the null serializer or a
                // failed database lookup in PrepareMessage, and records it as Error.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Generic Exception: " + Ex.ToString();
            }
        }

        /// <summary>
        /// Polls for the delayed reply to an earlier create or cancel by sending the Task's
        /// tracking ID. Unlike SendMessage, caught failures here leave the Task in
        /// ComeBackLaterError instead of Error, and one specific cancel fault sends the Task back
        /// to Sending with a rebuilt message.
        /// </summary>
        public override void CheckStatus(Task Task)
        {
            // Build the message response retrieval request
            MessageResponseRetrievalRequest_262 RetrievalRequest;
            RetrievalRequest = new MessageResponseRetrievalRequest_262();

            try
            {
                // Uses the group's PostalOneLogin object for authentication, the same source the
                // create builder uses, not the local settings that PrepareMessage uses.
                RetrievalRequest.AuthenticationInfo = _MailingGroup.PostalOneLogin;
                RetrievalRequest.MessageResponseRetrievalRequest = new MessageResponseRetrievalRequest();
                RetrievalRequest.MessageResponseRetrievalRequest.SubmittingParty
                    = _MailingGroup.ParentBatch.SubmittingParty;
                RetrievalRequest.MessageResponseRetrievalRequest.SubmittingSoftware
                    = _MailingGroup.SubmittingSoftware;
                // A one-element array, so each call asks for the reply to exactly one tracking ID.
                RetrievalRequest.MessageResponseRetrievalRequest.MessageResponse = new messageResponseRetrievalRequestType[1];
                RetrievalRequest.MessageResponseRetrievalRequest.MessageResponse[0]
                    = new messageResponseRetrievalRequestType();
                RetrievalRequest.MessageResponseRetrievalRequest.MessageResponse[0].TrackingID
                    = Task.USPSTrackingID;

                // Incremented before the environment check and the call, so every attempt counts,
                // including fake ones and ones that fail.
                Task.USPSTrackingIDRetries++;

                // Check the status of the document
                object[] Responses;
                // The environment comes from a freshly constructed Settings object, not from the
                // batch's refreshed settings that SendMessage and PostageStatementCancel read.
                Common.eDocs.Enums.RuntimeEnvironment ENV = new Settings(null, null).Local.RuntimeEnvironment;

                if (ENV == Common.eDocs.Enums.RuntimeEnvironment.FAKE)
                {
                    // In FAKE mode the Task is simply marked Accepted; Responses is never assigned
                    // and never read on this path.
                    ProcessFakeResponse(Task);
                }
                else // PROD or STAGING
                {
                    using (MailingService Mailing = EDoc.CreateMailingService())
                    {
                        Mailing.Url = GetServiceURL(ENV);

                        // The service object is disposed once the call returns; only the returned
                        // array is used afterwards.
                        Responses
                            = Mailing.MessageResponseRetrieval_262(RetrievalRequest);
                    }

                    // Only the first returned element is examined, matching the single tracking ID
                    // in the request.
                    if (Responses[0] is messageResponseRetrievalResponseType)
                    {
                        messageResponseRetrievalResponseType Response = (messageResponseRetrievalResponseType)Responses[0];

                        // The query result's Item holds the create or cancel response, which
                        // ProcessResponse maps onto the Task in the same way as a direct reply.
                        ProcessResponse(((messageResponseRetrievalResponseTypeQueryResults)
                            Response.Item).Item, Task);
                    }
                    else if (Responses[0] is messageResponseNotAvailableResponseType)
                    {
                        // A not-available reply means no final answer yet;
                        // ProcessNotAvailableResponse separates the plain "not ready" case from
                        // real errors.
                        ProcessNotAvailableResponse(
                            (messageResponseNotAvailableResponseType)Responses[0], Task);
                    }
                    else
                    {
                        // Thrown inside the try, so it is caught by the generic handler and ends
                        // as ComeBackLaterError with this message in the description.
                        throw new Exception(
                            "PostageStatementCreate: Unknown response type \"" +
                            Responses[0].GetType()?.ToString() + "\".");
                    }
                }
            }
            catch (SoapException Ex)
            {
                //Not sure why this happens that we get a soap exception with not a soap fault.
                //There is no way to make a faulted request that will return a SOAP exception.
                //a SOAP fault will always be returned as a tracking ID because they always
                //cost money
                XmlDocument Doc = new XmlDocument();
                // Same two-stage parse of the fault detail as in SendMessage.
                Doc.LoadXml(Ex.Detail.FirstChild.InnerText);
                XmlNode FaultNode = Doc.GetElementsByTagName("mailxml:Fault")[0];
                if (FaultNode != null)
                {
                    Task.ErrorCode
                        = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText;
                    Task.ErrorDescription
                        = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;

                    // Code 1502 is treated as "not ready yet", so the Task stays ComeBackLater and
                    // is polled again.
                    if (Task.ErrorCode == "1502")
                    {
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLater;
                    }
                    //The provided StatementID could not be found in the system.  The Mailing ID passed in was not valid.
                    else if (Task.ErrorCode == "500" && Task.MessageType == Common.eDocs.Enums.TaskMessageType.PostageStatementCancel)
                    {
                        // For a cancel with code 500, the Task returns to Sending instead of
                        // failing, so the cancel is submitted again with the rebuilt message
                        // below.
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Sending;

                        //Set the status back to 'Sending' and give the request a new SubmitterTrackingID so it is sent again.
                        XmlSerializer serializer = new XmlSerializer(typeof(PostageStatementCancelRequest_262));
                        PostageStatementCancelRequest_262 Request;
                        using (StringReader reader = new StringReader(Task.MessageContent))
                        {
                            Request = (PostageStatementCancelRequest_262)serializer.Deserialize(reader);
                        }

                        // GetSubmitterTrackingID is passed null here, whereas the request builders
                        // pass this instance.
                        Request.PostageStatementCancelRequest.SubmitterTrackingID = _MailingGroup.GetSubmitterTrackingID(null);

                        // Replacing MessageContent means the next SendMessage deserializes the
                        // request with the new tracking ID; PrepareMessage will then fill in the
                        // stored mailing-group and statement IDs again.
                        Task.MessageContent = SerializeRequest(Request);
                    }
                    else
                    {
                        // Every other fault code is an error that keeps the Task in the
                        // come-back-later family.
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                    }
                }
                else
                {
                    // No fault element could be found in the detail, so the raw detail text is
                    // kept for diagnosis.
                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "Fault Element Not Found: " + Ex.Detail.InnerText;
                }
            }
            catch (System.Net.WebException Ex)
            {
                // Network failures during polling use ComeBackLaterError, where the same failure
                // in SendMessage gives Error.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "WebException: " + Ex.ToString();
            }
            catch (Exception Ex)
            {
                // Also reached by the unknown-response exception thrown above and by any null
                // reference while reading the reply.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Generic Exception: " + Ex.ToString();
            }
        }

        /// <summary>
        /// Overrides the base member with an empty body; the line-item, container and total queries
        /// in this class read cnPSData directly.
        /// </summary>
        public override void RetrieveData(OleDbConnection cnPSData, string USPSMailerID) { }

        /// <summary>
        /// Builds the full create request from batch settings, local settings and presort tables.
        /// Steps depend on earlier ones: the form type picks the residual-prep branch, the payment
        /// option picks permit type and affixed-amount handling, permit-holder data supplies the
        /// customer reference ID, and the presort size replaces the provisional processing
        /// category. Any failure is rethrown with a prefixed message.
        /// </summary>
        public PostageStatementCreateRequest_262 GetPostageStatementCreateRequest()
        {
            PostageStatementCreateRequest_262 PSCRequest;

            try
            {
                // Local flags recording whether each extra service was requested; together with
                // ExtraServicesCount they size the ExtraServiceData array.
                bool IncludeCertifiedMail = false;
                bool IncludeBulkMail = false;

                PSCRequest = new PostageStatementCreateRequest_262();

                //
                // AUTHENTICATION INFO
                //
                PSCRequest.AuthenticationInfo = _MailingGroup.PostalOneLogin;

                //
                // POSTAGESTATEMENTCREATEREQUEST
                //
                PSCRequest.PostageStatementCreateRequest = new PostageStatementCreateRequest();

                PostageStatementCreateRequest Req = PSCRequest.PostageStatementCreateRequest;

                //
                // POSTAGESTATEMENTCREATEREQUEST.PERMITHOLDERDATA
                //

                Req.CustomerGroupID = _MailingGroup.ParentBatch.CustomerGroupID;
                // The tracking ID is generated with this instance; cancels rebuilt in CheckStatus
                // pass null instead.
                Req.SubmitterTrackingID
                    = _MailingGroup.GetSubmitterTrackingID(this);

                // This mailing ID is replaced by the ID stored in the task database when
                // PrepareMessage runs at send time.
                Req.MailingGroupID = _MailingGroup.USPSMailingID;
                Req.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
                Req.SubmittingSoftware = _MailingGroup.SubmittingSoftware;

                Req.PermitNumber = _MailingGroup.ParentBatch.PermitInformation.PermitNumber;
                Req.PermitZip4 = _MailingGroup.ParentBatch.PermitInformation.PermitZipP4;

                //
                // POSTAGESTATEMENTCREATEREQUEST.PERMITHOLDERDATA.CREATEPOSTAGESTATEMENT
                //
                createPostageStatementType PS = Req.CreatePostageStatement = new createPostageStatementType();

                // FormType must be set before the first-class check below reads it back from PS.
                PS.CertificationData = GetCertificationDataType();
                PS.ContainerCount = GetContainerCountType();
                PS.ExtendedForm = yesNo.Yes;
                PS.FormType = GetFormType();
                // Runs the line-item query over the tray range; any bad rate category, container
                // level or weight there aborts the whole request.
                PS.PostageStatementLineItemData = GetPostageStatementLineItemData();
                PS.PostageStatementMailingDate = _MailingGroup.PMSegment.MailingDate;

                // The container rule group for this mailing will be split according
                // to the fmc single rate cat used flag.  If the flag is equal to
                // 'Yes', then we will use an m ltr residual prep, otherwise we will 
                // use an s.
                if (PS.FormType == formType.FC)
                {
                    // Throws if the presort table or the keyword row is missing, so first-class
                    // requests cannot be built from older presort data.
                    string SingleRateCatUsedValue = GetResidualPrepInd();
                    if (SingleRateCatUsedValue == "LTR-RP")
                    {
                        PS.FCMLtrResidualPrepIndicator = residualPrepType.M;

                    }
                    else if (SingleRateCatUsedValue == "LTR-MM" || SingleRateCatUsedValue == "LTR-MS")
                    {
                        PS.FCMLtrResidualPrepIndicator = residualPrepType.S;
                    }
                    // Marked as specified even when the value matched neither branch, in which
                    // case the enum's default value is sent.
                    PS.FCMLtrResidualPrepIndicatorSpecified = true;
                }
                // Only two payment options produce a request; the switch sets the statement's
                // payment method and the request's permit type and statement method together so
                // they agree.
                string PaymentOption = _MailingGroup.ParentBatch.PaymentOption;
                Req.PostageStatementMethodSpecified = true;
                Req.PermitTypeSpecified = true;
                switch (PaymentOption)
                {
                    case "PermitImprint":
                        PS.PostagePaymentMethod = USPSMailing.postagePaymentMethodType.P;
                        Req.PermitType = USPSMailing.permitTypeType.PI;
                        Req.PostageStatementMethod = USPSMailing.postagePaymentMethodType.P;
                        break;
                    case "Metered":
                        PS.PostagePaymentMethod = USPSMailing.postagePaymentMethodType.M;
                        Req.PermitType = USPSMailing.permitTypeType.MT;
                        Req.PostageStatementMethod = USPSMailing.postagePaymentMethodType.M;
                        break;
                    case "PrecanceledStamp":
                        // Precanceled stamps are rejected explicitly, before the default case, so
                        // the message names the unsupported method.
                        throw new Exception("The \"Precanceled Stamp\" payment method is not currently supported by FendaVia eDocs.");
                    default:
                        throw new Exception("CreatePostageStatement: Unknown postage payment method \"" + PaymentOption + "\".");
                }
                // Fixed answers sent with every create: not an estimate, no register of mailing,
                // no repositionable notes, and rate type R.
                PS.EstimateIndicator = yesNo.No;
                PS.RegisterOfMailing = yesNo.No;
                PS.RepositionableNotesIndicator = yesNo.No;
                PS.RateType = rateType.R;

                //At this time, we are only going to request Move Update.  For LDC12,
                //we must include move update.  Since it is required to request some
                //type of move update, the current XLST sheet requires move update.
                PS.MoveUpdateMethod = GetMoveUpdateType(
                    (Common.FendaVia.Enums.MoveUpdateType)_MailingGroup.ParentBatch.MoveUpdateMethod);

                // The cast above turns the batch's stored move-update number into the enum; a
                // value with no case in GetMoveUpdateType throws there and aborts the request.
                PS.MoveUpdateMethodSpecified = true;

                // Built before CustomerReferenceID is copied from its CRID further down, so this
                // must stay ahead of that assignment.
                PS.PermitHolderData = GetPermitHolderData();

                // One owner entry; GetMailingOwnerData returns null when the name, permit number
                // or ZIP+4 is blank, so the single element can be null.
                PS.MailingOwnerData = new mailerMIDCRIDDataRequestType[1];
                PS.MailingOwnerData[0] = GetMailingOwnerData();

                // A provisional value only; the presort-size switch further down overwrites it and
                // also sets the request-level category.
                PS.ProcessingCategory = processingCategoryType.FL;

                // Extra Services
                int ExtraServicesCount = 0;
                // Get the certified mail job ticket information out of the fendaVia
                // database, don't want to go through the fendavia object since 
                // this is going to be removed.
                string CertifiedMailFlag = _MailingGroup.ParentBatch.CertifiedMail;
                // The flag must be non-null because Trim is called on it; the comparison ignores
                // case but not surrounding spaces, so " true" does not count.
                if (!string.IsNullOrEmpty(CertifiedMailFlag.Trim()) && CertifiedMailFlag.ToUpper() == "TRUE")
                {
                    IncludeCertifiedMail = true;
                    ExtraServicesCount++;

                    if (_MailingGroup.ParentBatch.ReturnReceipt == "Electronic")
                    {
                        _returnReceiptType = ReturnReceiptType.Electronic;
                        ExtraServicesCount++;
                    }
                    else
                    {
                        _returnReceiptType = ReturnReceiptType.None;
                    }
                    // Loads rates before any TotalAmount is computed below; if bulk mail is also
                    // on, the same rows are read again with the same result.
                    GetExtraServicesSettings();
                }

                // Get the bulk mail job ticket information out of the fendaVia
                // database, don't want to go through the fendavia object since 
                // this is going to be removed.
                string UseBulkMailFlag = _MailingGroup.ParentBatch.UseBulkMail;
                // Same rule as the certified flag: a non-null value equal to TRUE in any case
                // turns bulk mail on.
                if (!string.IsNullOrEmpty(UseBulkMailFlag.Trim()) && UseBulkMailFlag.ToUpper() == "TRUE")
                {
                    IncludeBulkMail = true;
                    ExtraServicesCount++;

                    GetExtraServicesSettings();
                }

                if (IncludeCertifiedMail || IncludeBulkMail)
                {
                    // Example: certified with electronic receipt and bulk gives 3 slots, CM at 0,
                    // RRE at 1, bulk at 2; certified without receipt plus bulk gives 2, CM at 0
                    // and bulk at 1; bulk alone gives 1 slot at 0.
                    PS.ExtraServiceData = new ExtraServiceData[ExtraServicesCount];

                    if (IncludeCertifiedMail)
                    {
                        PS.ExtraServiceData[0] = new ExtraServiceData();
                        PS.ExtraServiceData[0].ServiceCode = serviceCodeType.CM;

                        //pull this from the database
                        int[] TrayRange = _MailingGroup.GetPartialMailingContainerRange();
                        // Counts pieces in the partial-mailing tray range with removed sequences
                        // and SortLevel 26 excluded, the same filter as the line items.
                        int TotalPieces = GetTotalPieces(TrayRange);

                        PS.ExtraServiceData[0].TotalPieces = TotalPieces.ToString();
                        PS.ExtraServiceData[0].CollectAmountSpecified = true;
                        PS.ExtraServiceData[0].CollectAmount = 0.00;
                        PS.ExtraServiceData[0].TotalAmountSpecified = true;
                        // Example with the default rate: 3.30 × 200 pieces = 660.0, rounded to 4
                        // places; the collect amount is always sent as zero.
                        PS.ExtraServiceData[0].TotalAmount = System.Math.Round(_certifiedMailRate * TotalPieces, 4);

                        // Return receipt takes slot 1 whenever it is on; bulk mail, if on, then
                        // takes slot 2.
                        if (_returnReceiptType == ReturnReceiptType.Electronic)
                        {
                            PS.ExtraServiceData[1] = new ExtraServiceData();
                            PS.ExtraServiceData[1].ServiceCode = serviceCodeType.RRE;
                            PS.ExtraServiceData[1].TotalPieces = TotalPieces.ToString();
                            PS.ExtraServiceData[1].CollectAmountSpecified = true;
                            PS.ExtraServiceData[1].CollectAmount = 0.00;
                            PS.ExtraServiceData[1].TotalAmountSpecified = true;
                            PS.ExtraServiceData[1].TotalAmount = System.Math.Round(_returnReceiptElectronicRate * TotalPieces, 4);
                            PS.ExtraServiceData[1].ServiceSubCode = serviceSubCodeType.E;

                            
                        }
                    }
                    if (IncludeBulkMail)
                    {
                        // Bulk mail always goes in the last slot, which is 0, 1 or 2 depending on
                        // which other services were counted.
                        PS.ExtraServiceData[ExtraServicesCount - 1] = new ExtraServiceData();
                        PS.ExtraServiceData[ExtraServicesCount - 1].ServiceCode = serviceCodeType.CBM;
                        PS.ExtraServiceData[ExtraServicesCount - 1].ServiceSubCode = serviceSubCodeType.B;

                        //pull this from the database
                        int[] TrayRange = _MailingGroup.GetPartialMailingContainerRange();
                        int TotalPieces = GetTotalPieces(TrayRange);

                        PS.ExtraServiceData[ExtraServicesCount - 1].TotalPieces = TotalPieces.ToString();
                        PS.ExtraServiceData[ExtraServicesCount - 1].CollectAmountSpecified = true;
                        PS.ExtraServiceData[ExtraServicesCount - 1].CollectAmount = 0.00;
                        PS.ExtraServiceData[ExtraServicesCount - 1].TotalAmountSpecified = true;
                        // Charged per block of pieces, not per piece; see GetBulkMailTotal.
                        PS.ExtraServiceData[ExtraServicesCount - 1].TotalAmount = GetBulkMailTotal(TotalPieces);
                    }
                }

                //add the customer reference id and have to use the CRID from the permit holder data since somehow
                //we can only use one or the other.
                Req.CustomerReferenceID = PS.PermitHolderData.CRID;
                // Runs for metered payment, or when the payment method holds the enum's zero
                // value; it adds affixed-postage data built from the same permit holder.
                if (PS.PostagePaymentMethod == postagePaymentMethodType.M || (int)PS.PostagePaymentMethod == 0)
                {
                    PS.PermitHolderForAPData = GetPermitHolderData();
                    PS.PostageAffixedAmountSpecified = true;
                    // MeteredMethod must be non-null here; LOWEST prices every piece at the lowest
                    // postage found, any other value sums each piece's own postage.
                    if (_MailingGroup.ParentBatch.MeteredMethod.ToUpper() == "LOWEST")
                    {
                        PS.MeteredAffixedMethod = meteredAffixedMethodType.L;
                        PS.PostageAffixedAmount = GetTotalPostageAffixedAmountAtLowestRate();
                    }
                    else
                    {
                        PS.PostageAffixedAmount = GetTotalPostageAffixedAmount();
                    }
                }
                // The request-level processing category itself is assigned in the presort-size
                // switch below.
                Req.ProcessingCategorySpecified = true;

                //
                // POSTAGESTATEMENTCREATEREQUEST.PERMITHOLDERDATA.CREATEPOSTAGESTATEMENT
                //
                SegmentData pmSeg;
                try
                {
                    // The segment lookup is wrapped so a failure names this method while keeping
                    // the original exception as inner.
                    pmSeg = _MailingGroup.PMSegment;
                }
                catch (Exception Ex)
                {
                    throw new Exception(
                        "Error finding partial mailing segment for GetPostageStatementCreateRequest()." +
                        Environment.NewLine + Ex.Message, Ex);
                }
                // Sets the statement-level and request-level categories from the segment's presort
                // size, replacing the provisional FL; an unknown size aborts the request.
                switch (pmSeg.PresortSize)
                {
                    case OBLEREN.Common.FendaVia.Enums.PresortSize.Letter:
                        PS.ProcessingCategory = processingCategoryType.LT;
                        Req.ProcessingCategory = USPSMailing.processingCategoryType.LT;
                        break;
                    case OBLEREN.Common.FendaVia.Enums.PresortSize.Postcard:
                        PS.ProcessingCategory = processingCategoryType.CD;
                        Req.ProcessingCategory = USPSMailing.processingCategoryType.CD;
                        break;
                    case OBLEREN.Common.FendaVia.Enums.PresortSize.Flat:
                        PS.ProcessingCategory = processingCategoryType.FL;
                        Req.ProcessingCategory = USPSMailing.processingCategoryType.FL;
                        break;
                    default:
                        throw new Exception("Unknown PresortSize \"" + pmSeg.PresortSize.ToString() + "\".");
                }

                // Sets the affixed method again from the batch value and validates it, ignoring
                // case: CORRECT, LOWEST and MANUALENTRY are accepted and anything else throws,
                // even when the amount above was already computed.
                if (PS.PostagePaymentMethod == USPSMailing.postagePaymentMethodType.M)
                {
                    PS.MeteredAffixedMethodSpecified = true;
                    string MeteredMethod = _MailingGroup.ParentBatch.MeteredMethod;
                    switch (MeteredMethod.ToUpper())
                    {
                        case "CORRECT":
                            PS.MeteredAffixedMethod = USPSMailing.meteredAffixedMethodType.C;
                            break;
                        case "LOWEST":
                            PS.MeteredAffixedMethod = USPSMailing.meteredAffixedMethodType.L;
                            break;
                        case "MANUALENTRY":
                            PS.MeteredAffixedMethod = USPSMailing.meteredAffixedMethodType.M;
                            break;
                        default:
                            throw new Exception("Unrecognized metered method \"" + MeteredMethod + "\".");
                    }
                }

                // The CASS-coded date from the batch is sent as the automation address match date.
                PS.AutomationAddressMatchDate = this._MailingGroup.ParentBatch.CASSCodedDate;
                PS.AutomationAddressMatchDateSpecified = true;

                // Dimensional weight is always sent as zero.
                PS.SinglePieceDimensionalWeight = 0.00;

                // The enclosing issue date is the time the request is built, not the mailing date.
                PS.EnclosingIssueDate = DateTime.Now;
                PS.EnclosingIssueDateSpecified = true;
                //
                // POSTAGESTATEMENTCREATEREQUEST.MAILINGAGENTDATA
                //
                PS.MailingAgentData = GetMailingAgentData();

                return PSCRequest;
            }
            catch (Exception Ex)
            {
                // The wrapper keeps the inner message text but does not attach the inner
                // exception, so the original stack is not carried along.
                throw new Exception("Error getting PostageStatement request." +
                    Environment.NewLine + Ex.Message);
            }
        }

        /// <summary>
        /// Builds a cancel request with placeholder IDs. Credentials come straight from local
        /// settings, and the mailing-group and statement IDs are replaced by the stored ones when
        /// SendMessage runs PrepareMessage on this request.
        /// </summary>
        public PostageStatementCancelRequest_262 GetPostageStatementCancelRequest()
        {
            PostageStatementCancelRequest_262 PSCRequest = new PostageStatementCancelRequest_262();

            // Reads the username and password from local settings instead of the group's
            // PostalOneLogin object used for creates and status checks.
            PSCRequest.AuthenticationInfo = new AuthenticationInfoType();
            PSCRequest.AuthenticationInfo.UserId = _MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
            PSCRequest.AuthenticationInfo.UserPassword = _MailingGroup.ParentBatch._settings.Local.PostalOnePassword;

            PSCRequest.PostageStatementCancelRequest = new PostageStatementCancelRequest();
            PSCRequest.PostageStatementCancelRequest.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
            PSCRequest.PostageStatementCancelRequest.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
            PSCRequest.PostageStatementCancelRequest.CustomerGroupID = _MailingGroup.ParentBatch.CustomerGroupID;
            // Generated with this instance, the same way as for a create.
            PSCRequest.PostageStatementCancelRequest.SubmitterTrackingID
                = _MailingGroup.GetSubmitterTrackingID(this);

            //0 should be the value if we are canceling this since a send never occurred
            PSCRequest.PostageStatementCancelRequest.MailingGroupID = "0";
            // PrepareMessage overwrites both zeros with the IDs saved for this task's mailing and
            // segment before the request is sent.
            PSCRequest.PostageStatementCancelRequest.StatementID = "0";

            return PSCRequest;
        }

        /// <summary>
        /// Cancel this postage statement with the proper group ID and USPS Mailing ID.
        /// </summary>
        /// <param name="JalviNoMailingID"></param>
        /// <param name="USPSMailingID"></param>
        /// <param name="PostageStatementID"></param>
        /// <returns></returns>
        public int PostageStatementCancel(string JalviNoMailingID = null, string USPSMailingID = null, string PostageStatementID = null)
        {
            // Sends a cancel immediately instead of through a Task and returns 0 or -1. Missing
            // IDs are filled from the batch, the group and the task database; every outcome,
            // including caught failures, is written as ReturnInformation entries that the finally
            // block copies into the group's list.
            PostageStatementCancelRequest_262 Request;
            PostageStatementCancelResponse Response;

            //For now we are not using the fake response for this process because there
            //is no addition available to handle it and it isn't generated within
            //eDocs API
        
            try
            {
                Request = new PostageStatementCancelRequest_262();

                Request.AuthenticationInfo = new AuthenticationInfoType();
                Request.AuthenticationInfo.UserId = _MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
                Request.AuthenticationInfo.UserPassword = _MailingGroup.ParentBatch._settings.Local.PostalOnePassword;

                // Each of the three IDs falls back only when null or empty, so a caller can pass
                // any subset.
                if(string.IsNullOrEmpty(JalviNoMailingID))
                {
                    JalviNoMailingID = _MailingGroup.ParentBatch.JalviNoMailingID;
                }

                if(string.IsNullOrEmpty(USPSMailingID))
                {
                    USPSMailingID = _MailingGroup.USPSMailingID;
                }

                if(string.IsNullOrEmpty(PostageStatementID))
                {
                    // GetPostageStatementID opens its own connection to the task database, so it
                    // works without the group's already open task connection.
                    PostageStatementID = GetPostageStatementID(JalviNoMailingID);
                }

                Request.PostageStatementCancelRequest = new PostageStatementCancelRequest();
                Request.PostageStatementCancelRequest.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
                Request.PostageStatementCancelRequest.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
                Request.PostageStatementCancelRequest.CustomerGroupID = _MailingGroup.ParentBatch.CustomerGroupID;
                // A fresh submitter tracking ID is generated on every call, so retrying this
                // method submits a new message each time.
                Request.PostageStatementCancelRequest.SubmitterTrackingID
                    = _MailingGroup.GetSubmitterTrackingID(this);
                Request.PostageStatementCancelRequest.MailingGroupID = USPSMailingID;
                Request.PostageStatementCancelRequest.StatementID = PostageStatementID;

                using (MailingService Mailing = EDoc.CreateMailingService())
                {
                    // The environment is read without refreshing settings from disk, unlike
                    // SendMessage.
                    Common.eDocs.Enums.RuntimeEnvironment ENV = _MailingGroup.ParentBatch._settings.Local.RuntimeEnvironment;

                    if (ENV == Common.eDocs.Enums.RuntimeEnvironment.FAKE)
                    {
                        // In FAKE mode no request is sent and 0 is returned; the list is not
                        // cleared on this path.
                        return 0;
                    }
                    else // PROD or STAGING
                    {
                        Mailing.Url = GetServiceURL(ENV);
                        // Any SOAP, network or other failure from this call is caught below and
                        // turned into a return message and -1.
                        Response = Mailing.PostageStatementCancel_262(Request);
                    }
                }

                // This statement's own list; every early return and every catch still runs
                // finally, which copies it to the group's list.
                ReturnMessages.Clear();

                //Returns 0 if accepted, -1 if rejected or system issue.
                if (Response.Item.GetType() == typeof(PostageStatementCancelResponsePostageStatementCancelAccept))
                {
                    // An accept produces one entry with an empty code and the text "Accepted".
                    PostageStatementCancelResponsePostageStatementCancelAccept accept
                        = (PostageStatementCancelResponsePostageStatementCancelAccept)Response.Item;

                    ReturnInformation retInfo = new ReturnInformation();
                    retInfo.Request = "PostageStatementCancel";
                    retInfo.ReturnCode = "";
                    retInfo.ReturnMessage = "Accepted";

                    ReturnMessages.Add(retInfo);

                    return 0;
                }
                else
                {
                    PostageStatementCancelResponsePostageStatementCancelReject reject
                        = (PostageStatementCancelResponsePostageStatementCancelReject)Response.Item;

                    // One entry per rejection warning, so a reject with three warnings adds three
                    // entries. Any reply item that is not an accept is cast to a reject; a
                    // different type makes the cast throw, which the generic handler catches.
                    for (int i = 0; i <= reject.ReturnInfo.errorWarning.Length - 1; i++)
                    {
                        ReturnInformation retInfo = new ReturnInformation();
                        retInfo.Request = "PostageStatementCancel";
                        retInfo.ReturnCode = reject.ReturnInfo.errorWarning[i].Code;
                        retInfo.ReturnMessage = reject.ReturnInfo.errorWarning[i].ErrorDescription;

                        ReturnMessages.Add(retInfo);
                    }
                    return -1;
                }
            }
            catch (SoapException Ex)
            {
                //Not sure why this happens that we get a soap exception with not a soap fault.
                //There is no way to make a faulted request that will return a SOAP exception.
                //a SOAP fault will always be returned as a tracking ID because they always
                //cost money
                XmlDocument Doc = new XmlDocument();
                // Same two-stage parse of the fault detail as in SendMessage.
                Doc.LoadXml(Ex.Detail.FirstChild.InnerText);
                XmlNode FaultNode = Doc.GetElementsByTagName("mailxml:Fault")[0];
                if (FaultNode != null)
                {
                    XmlNode TrackingIDNode
                        = Doc.GetElementsByTagName("mailxml:ErrorWarning")[0]["mailxml_defs:TrackingID"];

                    // Both branches record the same code and description; here a tracking ID does
                    // not change the outcome and is not stored.
                    if (TrackingIDNode == null)
                    {
                        ReturnInformation retInfo = new ReturnInformation();
                        retInfo.Request = "PostageStatementCancel";
                        retInfo.ReturnCode
                            = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText;
                        retInfo.ReturnMessage
                            = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;

                        ReturnMessages.Add(retInfo);
                    }
                    else
                    {
                        ReturnInformation retInfo = new ReturnInformation();
                        retInfo.Request = "PostageStatementCancel";
                        retInfo.ReturnCode
                            = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText;
                        retInfo.ReturnMessage
                            = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;

                        ReturnMessages.Add(retInfo);
                    }
                }
                else
                {
                    // Without a fault element the raw detail text becomes the message and the code
                    // stays empty.
                    ReturnInformation retInfo = new ReturnInformation();
                    retInfo.Request = "PostageStatementCancel";
                    retInfo.ReturnCode = "";
                    retInfo.ReturnMessage = Ex.Detail.InnerText;

                    ReturnMessages.Add(retInfo);
                }
                return -1;
            }
            catch (System.Net.WebException Ex)
            {
                // The full exception text, including the stack, goes into the message.
                ReturnInformation retInfo = new ReturnInformation();
                retInfo.Request = "PostageStatementCancel";
                retInfo.ReturnCode = "";
                retInfo.ReturnMessage = Ex.ToString();

                ReturnMessages.Add(retInfo);
                return -1;
            }
            catch (Exception Ex)
            {
                ReturnInformation retInfo = new ReturnInformation();
                retInfo.Request = "PostageStatementCancel";
                retInfo.ReturnCode = "";
                retInfo.ReturnMessage = Ex.ToString();

                ReturnMessages.Add(retInfo);
                return -1;
            }
            finally
            {
                // Runs after every return and catch, so each entry added above is also appended to
                // the group's list; entries from earlier calls are cleared only on the non-fake
                // path.
                foreach (ReturnInformation info in ReturnMessages)
                {
                    _MailingGroup.ReturnMessages.Add(info);
                }
            }
        }

        /// <summary>
        /// Fills the parts of a deserialized request that must be current at send time. Credentials
        /// always come from the refreshed local settings, and the IDs come from the task database
        /// row for this mailing and segment; any other object type is left unchanged.
        /// </summary>
        private void PrepareMessage(object Request, Task Task)
        {
            //Need to get the fake/prod/staging environment first
            _MailingGroup.ParentBatch._settings.Local.RefreshFromDisk();

            // Prepare the message
            if (Request is PostageStatementCreateRequest_262)
            {
                PostageStatementCreateRequest_262 Req = (PostageStatementCreateRequest_262)Request;

                // Looks up the stored value by mailing ID, segment ID and column name over the
                // group's open task connection.
                string MailingGroupId = DBUtilities.RetrieveTaskID(_MailingGroup._cnOpenedIMDataforTask, Task.JalviNoMailingID, Task.SegmentID, "MailingGroupID");
                Req.PostageStatementCreateRequest.MailingGroupID = MailingGroupId;

                // AuthenticationInfo must already exist in the deserialized request; only the
                // username and password inside it are replaced.
                Req.AuthenticationInfo.UserId = _MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
                Req.AuthenticationInfo.UserPassword = _MailingGroup.ParentBatch._settings.Local.PostalOnePassword;
            }
            else if (Request is PostageStatementCancelRequest_262)
            {
                PostageStatementCancelRequest_262 Req = (PostageStatementCancelRequest_262)Request;
                string MailingGroupId     = DBUtilities.RetrieveTaskID(_MailingGroup._cnOpenedIMDataforTask, Task.JalviNoMailingID, Task.SegmentID, "MailingGroupID");
                // A cancel needs both the mailing-group ID and the statement ID saved when the
                // create was accepted.
                string PostageStatementId = DBUtilities.RetrieveTaskID(_MailingGroup._cnOpenedIMDataforTask, Task.JalviNoMailingID, Task.SegmentID, "PostageStatementID");
                Req.PostageStatementCancelRequest.MailingGroupID                 = MailingGroupId;
                Req.PostageStatementCancelRequest.StatementID                    = PostageStatementId;
                Req.AuthenticationInfo.UserId                                    = _MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
                Req.AuthenticationInfo.UserPassword                              = _MailingGroup.ParentBatch._settings.Local.PostalOnePassword;
            }
        }

        /// <summary>
        /// Adds two numbers held as text and returns the sum as text. Null or blank inputs count as
        /// 0, so null + 5 gives "5" and "3" + "4" gives "7"; a value that does not parse returns a
        /// message such as Addend "x" NaN in place of the sum.
        /// </summary>
        private string AddAsStrings(string Original, object Addend)
        {
            if (Original == null || Original.Trim() == "")
            {
                Original = "0";
            }

            if (Addend == null || Addend.ToString().Trim() == "")
            {
                Addend = "0";
            }

            decimal OriginalDecimal;
            if (!decimal.TryParse(Original, out OriginalDecimal))
            {
                return "Original \"" + Original + "\" NaN";
            }

            decimal AddendDecimal;
            if (!decimal.TryParse(Addend.ToString(), out AddendDecimal))
            {
                return "Addend \"" + Addend.ToString() + "\" NaN";
            }

            // Parsing and formatting use the current culture and decimal arithmetic, so "1.5" +
            // "2" gives "3.5" where the culture uses a period.
            return (OriginalDecimal + AddendDecimal).ToString();
        }

        /// <summary>
        /// Rereads settings from disk first so a changed certification contact is used; failures
        /// are rethrown with only the inner message text.
        /// </summary>
        private certificationDataType GetCertificationDataType()
        {
            try
            {
                _MailingGroup.ParentBatch._settings.Local.RefreshFromDisk();

                return new certificationDataType()
                {
                    ContactName = _MailingGroup.ParentBatch._settings.Local.CertificationName,
                    PhoneAreaCode = _MailingGroup.ParentBatch._settings.Local.CertificationPhoneArea,
                    PhonePrefix = _MailingGroup.ParentBatch._settings.Local.CertificationPhonePrefix,
                    PhoneLast4 = _MailingGroup.ParentBatch._settings.Local.CertificationPhoneLast4
                };
            }
            catch (Exception Ex)
            {
                throw new Exception("GetCertificationDataType: Error getting certification." +
                    Environment.NewLine + Ex.Message);
            }
        }

        /// <summary>
        /// Counts the containers in the partial mailing per container size and returns them as text
        /// counts. Each size field starts null and accumulates through AddAsStrings, so a size with
        /// no rows stays null.
        /// </summary>
        private containerCountType GetContainerCountType()
        {
            OleDbCommand Command = null;
            OleDbDataReader Data = null;

            try
            {
                containerCountType CCT = new containerCountType();
                
                // The range is two tray numbers used as inclusive bounds, first the lowest and
                // then the highest.
                int[] TrayRange = _MailingGroup.GetPartialMailingContainerRange();

                // The inner query collapses pieces to one row per SortLevel, tray and tray size,
                // so each tray counts once per sort level; the outer query counts those trays per
                // sort level and size.
                Command = new OleDbCommand(
                    "SELECT " +
                    "  SortLevel, TraySize, Count(TrayNo) AS ContainerCount " +
                    "FROM " +
                    "  (SELECT " +
                    "    SortLevel, AddressOutput.TrayNo, AddressOutput.TraySize " +
                    "   FROM " +
                    "    AddressOutput " +
                    "   WHERE " +
                    "    SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                    $"   TrayNo >= {TrayRange[0]} AND TrayNo <= {TrayRange[1]} AND " +
                    "   SortLevel <> 26 " +
                    "   GROUP BY " +
                    "    SortLevel, AddressOutput.TrayNo, AddressOutput.TraySize) " +
                    "GROUP BY " +
                    "  SortLevel, TraySize", _MailingGroup.cnPSData);

                Data = Command.ExecuteReader();

                while (Data.Read())
                {
                    // TraySize must parse as an integer; codes 0 to 5 map to specific fields and
                    // any other code is added to OtherType.
                    switch (Int32.Parse(Data["TraySize"].ToString()))
                    {
                        case 0:
                            // Sort levels are summed into one field per size: two rows for size 0
                            // with counts 4 and 2 give Trays1mm "6".
                            CCT.Trays1mm = AddAsStrings(CCT.Trays1mm, Data["ContainerCount"]);
                            break;

                        case 1:
                            CCT.Trays2mm = AddAsStrings(CCT.Trays2mm, Data["ContainerCount"]);
                            break;

                        case 2:
                            CCT.Trays2emm = AddAsStrings(CCT.Trays2emm, Data["ContainerCount"]);
                            break;

                        case 3:
                            CCT.TraysFlat = AddAsStrings(CCT.TraysFlat, Data["ContainerCount"]);
                            break;

                        case 4:
                            CCT.Sacks = AddAsStrings(CCT.Sacks, Data["ContainerCount"]);
                            break;

                        case 5:
                            CCT.Pallets = AddAsStrings(CCT.Pallets, Data["ContainerCount"]);
                            break;

                        default:
                            CCT.OtherType = AddAsStrings(CCT.OtherType, Data["ContainerCount"]);
                            break;
                    }
                }

                return CCT;
            }
            catch (Exception Ex)
            {
                throw new Exception("GetContainerCountType: Error getting countainers." +
                    Environment.NewLine + Ex.Message);
            }
            finally
            {
                // The reader is closed before the command is disposed, and both are released
                // whether the query succeeded or threw.
                if (Data != null)
                {
                    Data.Close();
                    Data.Dispose();
                    Data = null;
                }
                if (Command != null)
                {
                    Command.Dispose();
                    Command = null;
                }
            }
        }

        /// <summary>
        /// The statement's form type is the batch's mailing class, unchanged.
        /// </summary>
        private formType GetFormType()
        {
            return _MailingGroup.ParentBatch.MailingClass;
        }

        /// <summary>
        /// Replaces the static rate fields with rates found in PostageRatesFCM_Used, one rate
        /// category per field; a missing table or missing row leaves that field at its current
        /// value. Each value is rounded to 3 places, so 3.3049 becomes 3.305.
        /// </summary>
        private void GetExtraServicesSettings()
        {
            // The lookup is skipped entirely when the table does not exist.
            if (new JalviNo.SharedLib.JetDBSchema(_MailingGroup.cnPSData).TableExists("PostageRatesFCM_Used"))
            {
                using (OleDbCommand Command = new OleDbCommand("SELECT * FROM PostageRatesFCM_Used WHERE RateCat= 'ES-CM';", _MailingGroup.cnPSData))
                {
                    OleDbDataReader Data = Command.ExecuteReader();

                    if (Data.HasRows)
                    {
                        Data.Read();
                        _certifiedMailRate = System.Math.Round(Convert.ToDouble(Data["PostageNew"]), 3);
                    }
                }

                using (OleDbCommand Command = new OleDbCommand("SELECT * FROM PostageRatesFCM_Used WHERE RateCat= 'ES-ERR';", _MailingGroup.cnPSData))
                {
                    OleDbDataReader Data = Command.ExecuteReader();

                    if (Data.HasRows)
                    {
                        Data.Read();
                        _returnReceiptElectronicRate = System.Math.Round(Convert.ToDouble(Data["PostageNew"]), 3);
                    }
                }

                using (OleDbCommand Command = new OleDbCommand("SELECT * FROM PostageRatesFCM_Used WHERE RateCat= 'ES-BM';", _MailingGroup.cnPSData))
                {
                    OleDbDataReader Data = Command.ExecuteReader();

                    if (Data.HasRows)
                    {
                        Data.Read();
                        _bulkMailRate = System.Math.Round(Convert.ToDouble(Data["PostageNew"]), 3);
                    }
                }

                using (OleDbCommand Command = new OleDbCommand("SELECT * FROM PostageRatesFCM_Used WHERE RateCat= 'ES-BMX';", _MailingGroup.cnPSData))
                {
                    OleDbDataReader Data = Command.ExecuteReader();

                    if (Data.HasRows)
                    {
                        Data.Read();
                        _bulkmailExtraRate = System.Math.Round(Convert.ToDouble(Data["PostageNew"]), 3);
                    }
                }
            } 
        }

        /// <summary>
        /// Maps the piece's presort sort level to the prepared-as flag: every level listed below
        /// gives Yes and any other level gives No.
        /// </summary>
        private yesNo GetPreparedAsSM(Common.FendaVia.Enums.PresortSortLevel psl)
        {
            switch (psl)
            {
                case Common.FendaVia.Enums.PresortSortLevel.eSTDAutoLtr:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDMachLtr:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDNonMachLtr:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRAutoLtr:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRLtr:

                case Common.FendaVia.Enums.PresortSortLevel.eSTDAutoFlt:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDPrsrtFlt:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRFlt:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDCoSackFlt:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDPallet_LtrTray:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDPalletFlt_Bundles:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDPalletFlt_Bundles_SCF:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDPalletFlt_Bundles_BMC:
                case Common.FendaVia.Enums.PresortSortLevel.eSTDECRLtr3ozLess:
                    return yesNo.Yes;
                default:
                    return yesNo.No;
            }
        }

        /// <summary>
        /// Returns A only for a non-first-class mailing whose batch entry discount is exactly "A";
        /// every other case, including any first-class mailing, returns N.
        /// </summary>
        private entryDiscountType GetEntryDiscount()
        {
            //This should be an "N" for periodicals rather than an "A", otherwise validation fails with:
            //
            //4072 | Attribute Mismatch : PostageStatementLineItemData EntryDiscount contains an invalid value for the specified parent : PostageStatementCreateRequest and RateCategory: H | Postage Statement validation error

            if(GetFormType() != formType.FC)
            {
                if (_MailingGroup.ParentBatch.EntryDiscount == "A")
                {
                    return entryDiscountType.A;
                }
                else
                {
                    return entryDiscountType.N;
                }
            }
            else
            {
                //Periodicals does not utilize the entry discount code.  It gets higher rates
                //because of the storing of mail, but in our environment we always have 5D submission.
                return entryDiscountType.N;
            }
        }

        /// <summary>
        /// Builds a single version entry with ID "1" and a blank name, the same ID GetVersionID
        /// returns for non-metered permits.
        /// </summary>
        private DocumentVersionData[] GetDocumentVersionData()
        {
            DocumentVersionData[] DVD = new DocumentVersionData[1] { new DocumentVersionData() };

            DVD[0].VersionID = "1";
            DVD[0].VersionName = " ";
            DVD[0].RateAffixedSpecified = false;
            DVD[0].AdPercentSpecified = false;

            return DVD;
        }

        /// <summary>
        /// Converts a permit-type name from the batch into the service enum, falling back to
        /// Default for unknown names; partial permit imprint throws instead.
        /// </summary>
        private permitTypeType GetPermitType(
            string Type, permitTypeType Default = permitTypeType.PI)
        {
            // IsDefined with a string compares enum member names exactly and is case-sensitive, so
            // "permitimprint" falls back to Default; Type must be non-null because Trim is called
            // first.
            if (!Enum.IsDefined(
                typeof(Common.FendaVia.Enums.PermitType), Type.Trim()))
            {
                return Default;
            }
            else
            {
                switch ((Common.FendaVia.Enums.PermitType)
                    Enum.Parse(typeof(Common.FendaVia.Enums.PermitType), Type.Trim()))
                {
                    // FendaVia EDocs Type => PostalOne Enum
                    case Common.FendaVia.Enums.PermitType.PermitImprint:
                        return permitTypeType.PI;
                    case Common.FendaVia.Enums.PermitType.MeteredTape:
                        return permitTypeType.MT;
                    case Common.FendaVia.Enums.PermitType.PrecancelledStamps:
                        return permitTypeType.PC;
                    case Common.FendaVia.Enums.PermitType.BusinessReply:
                        return permitTypeType.BR;
                    case Common.FendaVia.Enums.PermitType.Periodicals:
                        return permitTypeType.PE;
                    case Common.FendaVia.Enums.PermitType.Ghost:
                        return permitTypeType.GH;
                    case Common.FendaVia.Enums.PermitType.OMASImprint:
                        return permitTypeType.OI;
                    case Common.FendaVia.Enums.PermitType.OMASMetered:
                        return permitTypeType.OM;
                    case Common.FendaVia.Enums.PermitType.PendingPeriodicals:
                        return permitTypeType.PP;
                    case Common.FendaVia.Enums.PermitType.PartialPermitImprint:
                        throw new Exception("Permit Type \"Partial Permit Imprint\" " +
                            "is not yet supported by PostalOne.");
                    default:
                        return Default;
                }
            }
        }

        /// <summary>
        /// Builds permit-holder data from the batch's permit information. The MID falls back to the
        /// batch's mailer ID, must be 6 or 9 characters when present, and the permit publication
        /// list has four items when a payment account number exists and three otherwise.
        /// </summary>
        private mailerDataRequestType GetPermitHolderData()
        {
            mailerDataRequestType PermitHolderData = new mailerDataRequestType();

            PermitHolderData.ContactName
                = _MailingGroup.ParentBatch.PermitInformation.PermitHolderName;

            PermitHolderData.CRID
                = _MailingGroup.ParentBatch.PermitInformation.PermitHolderCRID;

            string MID = _MailingGroup.ParentBatch.PermitInformation.PermitHolderMailerID;
            // An empty permit-holder MID falls back to the batch's mailer ID; if both are empty,
            // no MID element is sent.
            MID = String.IsNullOrEmpty(MID) ? _MailingGroup.ParentBatch.USPSMailerID : MID;
            if (!String.IsNullOrEmpty(MID))
            {
                PermitHolderData.MID = new MIDType();
                // Only lengths 6 and 9 are accepted here; a MID of any other length aborts the
                // request.
                if (MID.Length == 6)
                {
                    PermitHolderData.MID.ItemElementName = ItemChoiceType2.MID6;
                }
                else if (MID.Length == 9)
                {
                    PermitHolderData.MID.ItemElementName = ItemChoiceType2.MID9;
                }
                else
                {
                    throw new Exception(
                        "GetPermitHolderData: Error getting MID. Expected MID " +
                        "length of 6 or 9, but got " +
                        MID.Length.ToString()
                        + ".");
                }
                PermitHolderData.MID.Item = MID;
            }

            PermitHolderData.PermitPublicationData = new permitPublicationDataType();

            // Some mailers will not have a segmented permit type. so a
            // payment account number will not be neccessary. Furthermore,
            // supplying a payment account number will cause the job to 
            // not qualify as in the real world finance number suffixes
            // do not match.  Aka, the finance number in their database
            // is ?5678-A-C.. however the call center is sending in the
            // job with ?5678-A.
            if (_MailingGroup.ParentBatch.PermitInformation.PaymentAccountNumber != "")
            {
                // The element-name and item arrays are parallel: index i of ItemsElementName names
                // what Items[i] holds, so both must be filled in the same order. Only an exactly
                // empty string selects the three-item form; null selects this one.
                PermitHolderData.PermitPublicationData.ItemsElementName
                    = new ItemsChoiceType1[4];
                PermitHolderData.PermitPublicationData.Items = new object[4];

                PermitHolderData.PermitPublicationData.ItemsElementName[0]
                    = ItemsChoiceType1.PermitNumber;
                PermitHolderData.PermitPublicationData.Items[0]
                    = _MailingGroup.ParentBatch.PermitInformation.PermitNumber;

                PermitHolderData.PermitPublicationData.ItemsElementName[1]
                    = ItemsChoiceType1.PaymentAccountNumber;
                PermitHolderData.PermitPublicationData.Items[1]
                    = _MailingGroup.ParentBatch.PermitInformation.PaymentAccountNumber;

                PermitHolderData.PermitPublicationData.ItemsElementName[2]
                    = ItemsChoiceType1.PermitType;
                PermitHolderData.PermitPublicationData.Items[2]
                    = _MailingGroup.ParentBatch.PermitInformation.PermitType;

                PermitHolderData.PermitPublicationData.ItemsElementName[3]
                    = ItemsChoiceType1.PermitZip4;
                PermitHolderData.PermitPublicationData.Items[3]
                    = _MailingGroup.ParentBatch.PermitInformation.PermitZipP4;
            }
            else
            {
                // The same list without the payment account number.
                PermitHolderData.PermitPublicationData.ItemsElementName
                    = new ItemsChoiceType1[3];
                PermitHolderData.PermitPublicationData.Items = new object[3];

                PermitHolderData.PermitPublicationData.ItemsElementName[0]
                    = ItemsChoiceType1.PermitNumber;
                PermitHolderData.PermitPublicationData.Items[0]
                    = _MailingGroup.ParentBatch.PermitInformation.PermitNumber;

                PermitHolderData.PermitPublicationData.ItemsElementName[1]
                    = ItemsChoiceType1.PermitType;
                PermitHolderData.PermitPublicationData.Items[1]
                    = _MailingGroup.ParentBatch.PermitInformation.PermitType;

                PermitHolderData.PermitPublicationData.ItemsElementName[2]
                    = ItemsChoiceType1.PermitZip4;
                PermitHolderData.PermitPublicationData.Items[2]
                    = _MailingGroup.ParentBatch.PermitInformation.PermitZipP4;
            }
            return PermitHolderData;
        }

        /// <summary>
        /// Builds mailing-agent data from the agent permit info, or returns null when the name,
        /// permit number or ZIP+4 is blank. The MID falls back first to the permit holder's MID,
        /// then to the batch's mailer ID.
        /// </summary>
        private mailerMIDCRIDDataRequestType GetMailingAgentData()
        {
            mailerMIDCRIDDataRequestType MailingAgentData = new mailerMIDCRIDDataRequestType();

            MailingAgentData.ContactName
                = _MailingGroup.ParentBatch.MailingAgentPermitInfo.PermitHolderName;

            string MID = _MailingGroup.ParentBatch.MailingAgentPermitInfo.PermitHolderMailerID;
            MID = String.IsNullOrEmpty(MID) ? _MailingGroup.ParentBatch.PermitInformation.PermitHolderMailerID : MID;
            MID = String.IsNullOrEmpty(MID) ? _MailingGroup.ParentBatch.USPSMailerID : MID;
            if (!String.IsNullOrEmpty(MID))
            {
                MIDType Mid = new MIDType();
                // Unlike GetPermitHolderData, other lengths are not rejected here; the element
                // name keeps its default value.
                if (MID.Length == 6)
                {
                    Mid.ItemElementName = ItemChoiceType2.MID6;
                }
                else if (MID.Length == 9)
                {
                    Mid.ItemElementName = ItemChoiceType2.MID9;
                }
                Mid.Item = MID;
                MailingAgentData.Item = Mid;
            }

            // Same parallel-array layout as the three-item permit-holder form, filled from the
            // agent's permit info.
            MailingAgentData.PermitPublicationData = new permitPublicationDataType();
            MailingAgentData.PermitPublicationData.ItemsElementName = new ItemsChoiceType1[3];
            MailingAgentData.PermitPublicationData.Items = new object[3];

            MailingAgentData.PermitPublicationData.ItemsElementName[0]
                = ItemsChoiceType1.PermitNumber;
            MailingAgentData.PermitPublicationData.Items[0]
                = _MailingGroup.ParentBatch.MailingAgentPermitInfo.PermitNumber;

            MailingAgentData.PermitPublicationData.ItemsElementName[1]
                = ItemsChoiceType1.PermitType;
            MailingAgentData.PermitPublicationData.Items[1]
                = _MailingGroup.ParentBatch.MailingAgentPermitInfo.PermitType;

            MailingAgentData.PermitPublicationData.ItemsElementName[2]
                = ItemsChoiceType1.PermitZip4;
            MailingAgentData.PermitPublicationData.Items[2]
                = _MailingGroup.ParentBatch.MailingAgentPermitInfo.PermitZipP4;

            // The schema states that all of the fields(ContactName, Payment Account Number
            // permit type and permit number) are all required. So if any of these elemtns are
            // null just return null so the eddxml is not corrupted.
            if (string.IsNullOrEmpty(MailingAgentData.ContactName.Trim()) ||
                string.IsNullOrEmpty(MailingAgentData.PermitPublicationData.Items[0].ToString().Trim()) ||
                string.IsNullOrEmpty(MailingAgentData.PermitPublicationData.Items[2].ToString().Trim()))
            {
                // The permit type in Items[1] is not checked; the name and the two other items
                // must be non-null because Trim and ToString are called on them.
                return null;
            }

            return MailingAgentData;
        }

        /// <summary>
        /// Builds mailing-owner data from the batch's prepared-for fields, using the same MID
        /// fallback, three-item layout and blank-field null return as GetMailingAgentData.
        /// </summary>
        private mailerMIDCRIDDataRequestType GetMailingOwnerData()
        {
            mailerMIDCRIDDataRequestType MailingOwnerData = new mailerMIDCRIDDataRequestType();

            MailingOwnerData.ContactName
                = _MailingGroup.ParentBatch.PreparedForName;

            string MID = _MailingGroup.ParentBatch.PreparedForMailerID;
            MID = String.IsNullOrEmpty(MID) ? _MailingGroup.ParentBatch.PermitInformation.PermitHolderMailerID : MID;
            MID = String.IsNullOrEmpty(MID) ? _MailingGroup.ParentBatch.USPSMailerID : MID;
            if (!String.IsNullOrEmpty(MID))
            {
                MIDType Mid = new MIDType();
                if (MID.Length == 6)
                {
                    Mid.ItemElementName = ItemChoiceType2.MID6;
                }
                else if (MID.Length == 9)
                {
                    Mid.ItemElementName = ItemChoiceType2.MID9;
                }
                Mid.Item = MID;
                MailingOwnerData.Item = Mid;
            }

            MailingOwnerData.PermitPublicationData = new permitPublicationDataType();
            MailingOwnerData.PermitPublicationData.ItemsElementName = new ItemsChoiceType1[3];
            MailingOwnerData.PermitPublicationData.Items = new object[3];

            MailingOwnerData.PermitPublicationData.ItemsElementName[0]
                = ItemsChoiceType1.PermitNumber;
            MailingOwnerData.PermitPublicationData.Items[0]
                = _MailingGroup.ParentBatch.PreparedForPermitNo;

            MailingOwnerData.PermitPublicationData.ItemsElementName[1]
                = ItemsChoiceType1.PermitType;
            // The permit type is converted from its text name, and unknown names fall back to
            // permit imprint.
            MailingOwnerData.PermitPublicationData.Items[1]
                = GetPermitType(_MailingGroup.ParentBatch.PreparedForPermitType, permitTypeType.PI);

            MailingOwnerData.PermitPublicationData.ItemsElementName[2]
                = ItemsChoiceType1.PermitZip4;
            MailingOwnerData.PermitPublicationData.Items[2]
                = _MailingGroup.ParentBatch.PreparedForZip9;

            // The schema states that all of the fields(ContactName, Payment Account Number
            // permit type and permit number) are all required. So if any of these elemtns are
            // null just return null so the eddxml is not corrupted.
            if (string.IsNullOrEmpty(MailingOwnerData.ContactName.Trim()) ||
                string.IsNullOrEmpty(MailingOwnerData.PermitPublicationData.Items[0].ToString().Trim()) ||
                string.IsNullOrEmpty(MailingOwnerData.PermitPublicationData.Items[2].ToString().Trim()))
            {
                // A null return leaves the statement's single owner entry empty.
                return null;
            }

            return MailingOwnerData;
        }

        /// <summary>
        /// Maps the batch's move-update type to the service's numbered codes; any type without a
        /// case, including a value cast from an unknown number, throws.
        /// </summary>
        private moveUpdateMethodType GetMoveUpdateType(
            Common.FendaVia.Enums.MoveUpdateType MoveUpdateTypeFromFendaVia)
        {
            switch (MoveUpdateTypeFromFendaVia)
            {
                case Common.FendaVia.Enums.MoveUpdateType.ACS:
                    return moveUpdateMethodType.Item1;
                case Common.FendaVia.Enums.MoveUpdateType.AlternativeMethod:
                    return moveUpdateMethodType.Item7;
                case Common.FendaVia.Enums.MoveUpdateType.AncillaryEndorsement:
                    return moveUpdateMethodType.Item5;
                case Common.FendaVia.Enums.MoveUpdateType.Multiple:
                    return moveUpdateMethodType.Item6;
                case Common.FendaVia.Enums.MoveUpdateType.NCOALink:
                    return moveUpdateMethodType.Item2;
                default:
                    throw new Exception("Invalid FendaVia -> Mail.XML MoveUpdateType " +
                        "mapping for FendaVia's type \"" +
                        MoveUpdateTypeFromFendaVia.ToString() + "\".");
            }
        }

        /// <summary>
        /// Create the Line Items for the post statement.
        /// </summary>
        private PostageStatementLineItemData[] GetPostageStatementLineItemData()
        {
            // Produces one line item per row of the grouped piece query. Fields that depend on
            // each other are set in order: processing category before heavy letter and rate
            // category, and rate category before barcode rate and price type. Any bad row aborts
            // the whole list with the row's error as inner exception.
            OleDbCommand Command = null;
            OleDbDataReader Data = null;

            try
            {
                List<PostageStatementLineItemData> ListItems
                    = new List<PostageStatementLineItemData>();

                // This call does nothing in this class; the query below reads the presort tables
                // directly.
                RetrieveData(_MailingGroup.cnPSData, _MailingGroup.ParentBatch.USPSMailerID);

                int[] TrayRange = _MailingGroup.GetPartialMailingContainerRange();

                // Pieces are grouped by sort level, first six characters of the rate category,
                // weight, tray, tray level, bundle and postage. Weight is divided by 16, scaled by
                // 10000 and rounded half up with Fix, so a stored 2.5 becomes 1563, read back
                // later as 0.1563.
                Command = new OleDbCommand(
                    "SELECT " +
                    "  SortLevel, Left(RateCat,6) AS RateCat, Fix(Weight/16 * 10000 + 0.5) as Weight, Count(ID) AS RecCount, TrayNo, TrayLevel, BundleNo, Postage " +
                    "FROM " +
                    "  AddressOutput " +
                    "WHERE " +
                    "  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                    $" TrayNo >= {TrayRange[0]} AND TrayNo <= {TrayRange[1]} AND " +
                    " SortLevel <> 26 " +
                    "GROUP BY SortLevel,  Left(RateCat,6), Fix(Weight/16 * 10000 + 0.5), TrayNo, TrayLevel, BundleNo, Postage " +
                    "ORDER BY TrayNo, BundleNo, Fix(Weight/16 * 10000 + 0.5) ASC;", _MailingGroup.cnPSData);

                Data = Command.ExecuteReader();

                // DetailSeq numbers the line items within a tray; rows are ordered by tray first,
                // so it restarts whenever the tray number changes.
                int DetailSeq = 0;
                int CurrTrayNo = 0;
                while (Data.Read())
                {
                    // A new item per row; every field below comes from this row or from batch-wide
                    // settings.
                    PostageStatementLineItemData TypedLineItem = new PostageStatementLineItemData();

                    //
                    //  EDocs Code => MailXML Enum/Type
                    //

                    TypedLineItem.EntryDiscount
                        = GetEntryDiscount();
                    TypedLineItem.EntryDiscountSpecified = true;

                    // Support has advised that 60% is the correct value
                    // fortunately exporting the trays as pallets is equivalent to this
                    // and "e" is use container level max is "60%"
                    if (_MailingGroup.ParentBatch._settings.Local.UseVeracoreJobNumber)
                    {
                        // When this local setting is on, every line is marked as origin entry in a
                        // pallet container; otherwise neither field is set.
                        TypedLineItem.EntryFacilityType = entryFacilityType.O;      // Origin
                        TypedLineItem.ContainerType = mailXMLContainerType.P;
                    }

                    // The stored tray level must parse as an integer; values outside the enum pass
                    // through and only fail if a chargeable level is needed.
                    Common.FendaVia.Enums.EContainerLevel TrayLevel = GetContainerLevel(Data["TrayLevel"].ToString());
                    // First-class lines in single containers and every SM line leave the
                    // chargeable level unspecified.
                    if (ChargeableContainerLevelNeeded(_MailingGroup.ParentBatch.MailingClass, TrayLevel))
                    {
                        TypedLineItem.ChargeableContainerLevel =
                            GetChargeableContainerLevel(_MailingGroup.ParentBatch.MailingClass, TrayLevel);
                        TypedLineItem.ChargeableContainerLevelSpecified = true;
                    }
                    else
                    {
                        TypedLineItem.ChargeableContainerLevelSpecified = false;
                    }

                    // Batch-wide, so every line item carries the same surcharge type.
                    TypedLineItem.SurchargeType
                        = GetSurchargeType();
                    TypedLineItem.SurchargeTypeSpecified = true;

                    // The first three characters of the rate category give the piece size, LTR,
                    // PCD or FLT; this must be set before the heavy-letter and rate-category
                    // steps, which read it.
                    TypedLineItem.ProcessingCategory
                        = GetProcessingCategory(Data["RateCat"].ToString().ToUpper().Substring(0, 3));

                    // The weight is turned back into pounds before the heavy-letter test, which
                    // converts it to ounces again.
                    TypedLineItem.HeavyLetter
                        = GetHeavyLetter(TypedLineItem.ProcessingCategory, Convert.ToDouble(Data["Weight"]) / 10000);
                    TypedLineItem.HeavyLetterSpecified = true;

                    TypedLineItem.PreparedAsSMSpecified = true;
                    // SortLevel must come back boxed as an Int32 for this unboxing cast to
                    // succeed.
                    TypedLineItem.PreparedAsSM
                        = GetPreparedAsSM((Common.FendaVia.Enums.PresortSortLevel)(int)Data["SortLevel"]);

                    // Characters at positions 4 and 5 carry the rate code, so the category must be
                    // at least six characters long; for a value such as LTR-AB the size is LTR and
                    // the code AB.
                    SetRateCategoryAndFullService(
                        Data["RateCat"].ToString().ToUpper().Substring (4, 2), ref TypedLineItem);
                    TypedLineItem.RateCategorySpecified = true;

                    // Depends on the rate category just set, so it must come after
                    // SetRateCategoryAndFullService.
                    TypedLineItem.BarcodeRate
                        = GetBarcodeRate(TypedLineItem.RateCategory);
                    TypedLineItem.BarcodeRateSpecified = true;

                    // Every line is sent with zone N.
                    TypedLineItem.Zone
                        = zoneICType.N;
                    TypedLineItem.ZoneSpecified = true;

                    // For metered permits the row's postage selects the rate group's version;
                    // otherwise every line uses version "1".
                    TypedLineItem.VersionID
                        = GetVersionID(Data["Postage"].ToString(), Data["TrayNo"].ToString(), Data["BundleNo"].ToString());

                    // Price Type is required if the job is a flat but yet causes failures if
                    // sent in if the job is a letter.
                    // also since price type is 'retail', 'nonprofit' or 'commercial', even if
                    // a three is a letter size, that three has to be commercial, and letters 
                    // are the only time price type is required so even all three's inside the
                    // letter mailing block, will all have to be price type commercial.
                    if (PriceTypeNeeded(_MailingGroup.ParentBatch.MailingClass))
                    {
                        // Price type uses the segment's presort size, not this row's piece size,
                        // together with the row's rate category.
                        TypedLineItem.PriceType = GetPriceType(_MailingGroup.PMSegment.PresortSize,
                            TypedLineItem.RateCategory);
                        TypedLineItem.PriceTypeSpecified = true;
                    }
                    else
                    {
                        TypedLineItem.PriceTypeSpecified = false;
                    }

                    TypedLineItem.SinglePieceWeightSpecified = true;
                    // Example: a stored weight of 1563 gives 0.1563 pounds after dividing by 10000
                    // and rounding to 4 places.
                    TypedLineItem.SinglePieceWeight =
                        System.Math.Round(Convert.ToDouble(Data["Weight"]) / 10000, 4);

                    // The number of pieces sharing this row's grouping values.
                    TypedLineItem.TotalPieces
                        = Data["RecCount"].ToString().Trim();

                    // Tray numbers are zero-padded to four digits, so tray 12 becomes "0012"; a
                    // longer number is left unchanged.
                    TypedLineItem.ContainerID
                        = Data["TrayNo"].ToString().PadLeft(4, '0');

                    //The container detail id is used for post office documentation purposes, but is
                    //not required for standard mailings.
                    TypedLineItem.ContainerDetailID = new string[1];
                    
                    // Example: rows for tray 12 get DetailSeq 1, 2 and 3; the first row of tray 13
                    // resets it to 0 before the increment, so it gets 1.
                    if(CurrTrayNo != Convert.ToInt32(Data["TrayNo"]))
                    {
                        DetailSeq = 0;
                        CurrTrayNo = Convert.ToInt32(Data["TrayNo"]);
                    }
                    DetailSeq += 1;

                    // Container ID plus the padded sequence, so the third line in tray 12 gets
                    // "00120003".
                    TypedLineItem.ContainerDetailID[0] = TypedLineItem.ContainerID + DetailSeq.ToString().PadLeft(4, '0');

                    ListItems.Add(TypedLineItem);
                }

                return ListItems.ToArray();
            }
            catch (Exception Ex)
            {
                throw new Exception("Error generating PostageStatementLineItemData." +
                    Environment.NewLine + Ex.Message, Ex);
            }
            finally
            {
                // The command and reader are released here whether the loop finished or threw.
                if (Command != null)
                {
                    Command.Dispose();
                    Command = null;
                }
                if (Data != null)
                {
                    Data.Close();
                    Data.Dispose();
                    Data = null;
                }
            }
        }

        /// <summary>
        /// Reads the batch's mailing class rather than the argument, and requires a price type only
        /// for first-class mailings.
        /// </summary>
        private bool PriceTypeNeeded(formType MailingClass)
        {
            //Periodicals are the only mail class  setting for price type commercial that we have seen
            if(_MailingGroup.ParentBatch.MailingClass == formType.FC)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// For metered-tape permits the row's postage must parse as a decimal and is used as the
        /// key into the group's metered rate groups; any other permit type gets version "1".
        /// </summary>
        private string GetVersionID(string Postage, string TrayNo, string BundleNo)
        {
            if (_MailingGroup.ParentBatch.PermitInformation.PermitType == USPSMailing.permitTypeType.MT)
            {
                decimal Rate;
                if (!decimal.TryParse(Postage, out Rate))
                {
                    throw new Exception(
                        "Invalid 'Postage' amount in Tray No: " + TrayNo + ", " +
                        "Bundle No: " + BundleNo + ".");
                }

                return _MailingGroup.MeteredRateGroups[Rate].VersionID;
            }
            return "1";
        }

        /// <summary>
        /// Chooses the barcode rate from the mailing class and the line's rate category: first
        /// class always gets N, SM gets O for the listed categories and N otherwise, and any other
        /// class gets N.
        /// </summary>
        private barcodeRateType GetBarcodeRate(rateCategoryType USPSRateCat)
        {
            if(_MailingGroup.ParentBatch.MailingClass == formType.FC)
            {
                //The Invert flag does not matter in the periodicals rule groups, otherwise validation fails with:
                //
                //4072 | Attribute Mismatch: PostageStatementLineItemData BarcodeRate contains an invalid value for the specified parent : PostageStatementCreateRequest and RateCategory: A | Postage Statement validation error
                return barcodeRateType.N;
            }
            else if(_MailingGroup.ParentBatch.MailingClass == formType.SM)
            {
                //The actual values for this aren't super important as we were told by 
                //PostalOne that they didn't require barcodeRateType '600' for the
                //standardA class of mail anymore.  The reserved part was demed to be
                //unnecessary and a simplification.  They both still accept it and send
                //it back if you want it, but no determination of discounts will be obtained
                //for barcoded pieces.
                switch (USPSRateCat)
                {
                    case rateCategoryType.E: // Automation Saturation/Floor Match/LTR - full service
                    case rateCategoryType.L1: //Automation/Modified Carrier Route Basic/LTR - full service
                    case rateCategoryType.L2: //Automation/5-Digit Scheme/LTR -full service
                        return barcodeRateType.O;
                    case rateCategoryType.G: // Non-Automation Saturation/Floor Match/LTR - non-full service
                    case rateCategoryType.K: // Non-Automation/Modified Carrier Route Basic/LTR - non-full service
                    case rateCategoryType.L5: // Non-Automation/Carrier Route 3-Digit Scheme/LTR - non-full service
                    case rateCategoryType.L6: // Non-Automation/ 5-Digit Scheme/LTR - non-full service
                    case rateCategoryType.L7: // Non-Automation/BMC
                    case rateCategoryType.L8: // Non-Automation/5-Didgit Scheme/LTR - non-full service
                        return barcodeRateType.O;
                    default:
                        return barcodeRateType.N;
                }
            }
            else
            {
                return barcodeRateType.N; 
            }
        }

        /// <summary>
        /// Only letters and postcards can be heavy. Weight is in pounds: 0.2 is 3.2 ounces and
        /// gives Yes, while 0.1875 is exactly 3.0 ounces and gives No because the test is strictly
        /// greater.
        /// </summary>
        private yesNo GetHeavyLetter(processingCategoryType PieceSize, double Weight)
        {
            if ((PieceSize == processingCategoryType.LT) || (PieceSize == processingCategoryType.CD))   // Letter (or post card)?
            {
                // Weight is in pounds; a heavy letter weighs over 3 ounces.
                if (Weight * 16 > 3.0)
                {
                    return yesNo.Yes;
                }
            }
            return yesNo.No;
        }

        /// <summary>
        /// Decides whether a line carries a chargeable container level: never for SM, never for a
        /// single-piece container in other classes, and yes in every other case.
        /// </summary>
        private bool ChargeableContainerLevelNeeded(
            formType MailClass, Common.FendaVia.Enums.EContainerLevel trayLevel)
        {
            //Standard A does not utilize the chargeable container level flag regardless of pallet, tray, or sack
            //where Periodicals and Standard B does utilize this flag for discounts.
            if(MailClass == formType.SM)
            {
                return false;
            }

            //Additional rule groups that don't require the flag will likely only be discovered at
            //presort time by Melissa Data.  When this happens we will either want to adjust the
            //code here to be unique by rule group and remote it from the Standard A logic group,
            //or branch off  this logic for those additional rule groups.  That is why I separated
            //this to a boolean method instead of having it as a one off line of code.
            if(MailClass != formType.SM && trayLevel == Common.FendaVia.Enums.EContainerLevel.ectr_Single)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Groups container levels into four chargeable levels: 5-digit containers give Item5,
        /// 3-digit and SCF containers give Item3, ADC-type containers give A, and plant containers
        /// give M.
        /// </summary>
        private chargeableContainerLevelType GetChargeableContainerLevel(
            formType MailClass, Common.FendaVia.Enums.EContainerLevel trayLevel)
        {
            switch (trayLevel)
            {
                // FSS, 5-digit, CRSort
                // The following are all 5-digit qualified containers
                // including FIRM, CR5 ...
                // This was verified to be required for all rule groups including standard b.
                // Basically anything that has a 5-Digit container on it has to have a 5-Digit
                // Container Level Discount.
                case Common.FendaVia.Enums.EContainerLevel.ectr_FIRM:
                case Common.FendaVia.Enums.EContainerLevel.ectr_CRD:
                case Common.FendaVia.Enums.EContainerLevel.ectr_5DGSch_Merged:
                case Common.FendaVia.Enums.EContainerLevel.ectr_CR5Sch:
                case Common.FendaVia.Enums.EContainerLevel.ectr_5DG_Merged:
                case Common.FendaVia.Enums.EContainerLevel.ectr_CR5:
                case Common.FendaVia.Enums.EContainerLevel.ectr_CR3:
                case Common.FendaVia.Enums.EContainerLevel.ectr_5DGSch:
                case Common.FendaVia.Enums.EContainerLevel.ectr_5DG:
                case Common.FendaVia.Enums.EContainerLevel.ectr_5DGMetro:
                case Common.FendaVia.Enums.EContainerLevel.ectr_FSS_SP:
                case Common.FendaVia.Enums.EContainerLevel.ectr_FSS_FS:
                    return chargeableContainerLevelType.Item5;

                // All 3-Digit level container combinations.
                case Common.FendaVia.Enums.EContainerLevel.ectr_3DGSch:
                case Common.FendaVia.Enums.EContainerLevel.ectr_3DG:
                case Common.FendaVia.Enums.EContainerLevel.ectr_3DGLocal:
                case Common.FendaVia.Enums.EContainerLevel.ectr_3DGSLocal:
                case Common.FendaVia.Enums.EContainerLevel.ectr_SCF:
                case Common.FendaVia.Enums.EContainerLevel.ectr_SCFEntry:
                case Common.FendaVia.Enums.EContainerLevel.ectr_ASF:
                    return chargeableContainerLevelType.Item3;
                
                // All aadc level containers
                // ADC containers: ( with entry point defined in parenthesis )
                // AFSM (ADC), ASF (ADC), ADC (ADC), AADC (AADC), BMC (BMC), PBMC (Post Office), ABMC (BMC)
                // Going to be a SCF only rate group for now
                case Common.FendaVia.Enums.EContainerLevel.ectr_PSCF:
                case Common.FendaVia.Enums.EContainerLevel.ectr_ADC:
                case Common.FendaVia.Enums.EContainerLevel.ectr_AADC:
                case Common.FendaVia.Enums.EContainerLevel.ectr_BMC:
                case Common.FendaVia.Enums.EContainerLevel.ectr_PBMC:
                case Common.FendaVia.Enums.EContainerLevel.ectr_PADC:
                case Common.FendaVia.Enums.EContainerLevel.ectr_AADCLocal:
                    return chargeableContainerLevelType.A;

                // Containers created at the plants:
                // MSF (Plant), MADC (Plant), MAAD (Plant), MBMC.
                case Common.FendaVia.Enums.EContainerLevel.ectr_MADC:
                case Common.FendaVia.Enums.EContainerLevel.ectr_MAAD:
                case Common.FendaVia.Enums.EContainerLevel.ectr_MBMC:
                case Common.FendaVia.Enums.EContainerLevel.ectr_OMX:
                    return chargeableContainerLevelType.M;

                // Any level without a case aborts the line-item list, so a new container level
                // from the presort data must be added here before it can be sent.
                default:
                    throw new Exception("Unknown TrayLevel. \"" + trayLevel.ToString() +
                        "\" in GetChargeableContainerLevel.");
            }
        }

        /// <summary>
        /// Returns R only when the mailing is first class and the batch surcharge type is exactly
        /// "R"; every other combination returns N.
        /// </summary>
        private surchargeType GetSurchargeType()
        {
            string SurchargeType = _MailingGroup.ParentBatch.SurchargeType;

            //Standard A can never uses the regular surcharge type
            //this was an existing set of code that had this check for a fail
            //and an insert of "R" into the postage statement line item datasheet
            //seemed to cause errors on the standard a mailings.
            if (_MailingGroup.ParentBatch.MailingClass == formType.FC && SurchargeType == "R")
            {
                return surchargeType.R;
            }
            else
            {
                return surchargeType.N;
            }
        }

        /// <summary>
        /// Charges the base rate for any nonzero count plus the extra rate per started thousand
        /// beyond the first. With default rates, 1000 pieces cost 7.95; 1500 and 2000 pieces cost
        /// 8.94; 2500 pieces cost 9.93; zero pieces cost 0.
        /// </summary>
        private double GetBulkMailTotal(int totalPieces)
        {
            double BulkMailTotal = 0;
            int ExtraPieceCount = 0;

            if (totalPieces > 0)
            {
                BulkMailTotal = _bulkMailRate;
                if (totalPieces > 1000)
                {
                    // Integer division counts whole thousands beyond the first: 2500 gives
                    // (1500)/1000 = 1, and the remainder check below adds one more for the partial
                    // block.
                    ExtraPieceCount = (totalPieces - 1000) / 1000;

                    if (totalPieces % 1000 > 0)
                    {
                        ExtraPieceCount++;
                    }
                    BulkMailTotal += System.Math.Round(_bulkmailExtraRate * ExtraPieceCount, 4);
                    BulkMailTotal = System.Math.Round(BulkMailTotal, 4);
                }
            }
            return BulkMailTotal;
        }

        /// <summary>
        /// Parses once only to produce a clear error for non-numeric text, then casts the number to
        /// the enum; the cast accepts numbers that are not defined members.
        /// </summary>
        private Common.FendaVia.Enums.EContainerLevel GetContainerLevel(string containerLevel)
        {
            try
            {
                int.Parse(containerLevel);
            }
            catch (Exception Ex)
            {
                throw new Exception("Invalid Container Level.  \"" + containerLevel + "\" in GetContainerLevel.", Ex);
            }
            return (Common.FendaVia.Enums.EContainerLevel)int.Parse(containerLevel);
        }

        /// <summary>
        /// Maps the three-letter size prefix of a rate category to a processing category; any other
        /// prefix throws and aborts the line-item list.
        /// </summary>
        private processingCategoryType GetProcessingCategory(string PieceSizeFromRateCat)
        {
            switch (PieceSizeFromRateCat)
            {
                case "LTR":
                    return processingCategoryType.LT;
                case "PCD":
                    return processingCategoryType.CD;
                case "FLT":
                    return processingCategoryType.FL;
                default:
                    throw new Exception("Unknown Processing Category \"" + PieceSizeFromRateCat + "\" in GetTypedLineItem.");
            }
        }

        /// <summary>
        /// Maps the two-letter rate code to the rate category, setting full-service participation
        /// to F for the automation codes and leaving it unspecified for the rest. AB and MB also
        /// depend on the processing category already on the item: AB gives L3 for flats and L1
        /// otherwise. Unknown codes throw.
        /// </summary>
        private void SetRateCategoryAndFullService(
            string rateCode, ref PostageStatementLineItemData li)
        {
            switch (rateCode)
            {
                case "AV": // Automation Flat First Class Barcodes
                    li.RateCategory = rateCategoryType.E;
                    li.FullServiceParticipationIndicatorSpecified = true;
                    li.FullServiceParticipationIndicator = fspiType.F;
                    break;
                case "AT": // Automation Letter First Class Barcoded
                    li.RateCategory = rateCategoryType.H;
                    li.FullServiceParticipationIndicatorSpecified = true;
                    li.FullServiceParticipationIndicator = fspiType.F;
                    break;
                case "AB": // Automation Letter/Flat 5-Digit and BMC First Class
                    // The category depends on ProcessingCategory having been set first; the caller
                    // sets it before this call.
                    li.RateCategory = li.ProcessingCategory == processingCategoryType.FL ? rateCategoryType.L3 : rateCategoryType.L1;
                    li.FullServiceParticipationIndicatorSpecified = true;
                    li.FullServiceParticipationIndicator = fspiType.F;
                    break;
                case "MB": // Machinable Letter/Flat 3-Digit to 5-Digit and BMC First Class
                    li.RateCategory = li.ProcessingCategory == processingCategoryType.FL ? rateCategoryType.L4 : rateCategoryType.L2;
                    li.FullServiceParticipationIndicatorSpecified = true;
                    li.FullServiceParticipationIndicator = fspiType.F;
                    break;
                case "MA":  // Machinable Letter/Flat Less Than 3-Digit (SCF, NDC, ADC) First Class
                    li.RateCategory = rateCategoryType.L7;
                    // When the indicator is not specified, the indicator value itself is not set
                    // and is left out of the message.
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "MM": // Non-Machinable Letter/Flat First Class
                    li.RateCategory = rateCategoryType.L8;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "FP": // Flat-shaped Presorted First Class
                    li.RateCategory = rateCategoryType.N;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "SP": // Letter Presorted First Class
                    li.RateCategory = rateCategoryType.S;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "EB": // Automation Letter/Flat First Class 5-Digit and Barcoded
                    li.RateCategory = rateCategoryType.D;
                    li.FullServiceParticipationIndicatorSpecified = true;
                    li.FullServiceParticipationIndicator = fspiType.F;
                    break;

                case "EH": // Automation Letter First Class 3-Digit and Barcoded
                    li.RateCategory = rateCategoryType.B;
                    li.FullServiceParticipationIndicatorSpecified = true;
                    li.FullServiceParticipationIndicator = fspiType.F;
                    break;
                case "ES": // Automation Letter First Class 5-Digit and Barcoded
                    li.RateCategory = rateCategoryType.A;
                    li.FullServiceParticipationIndicatorSpecified = true;
                    li.FullServiceParticipationIndicator = fspiType.F;
                    break;
                case "RA": // Machinable Letter/Flat First Class to ADC/AADC
                    li.RateCategory = rateCategoryType.L7;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "RB": // Machinable Letter/Flat First Class to BMC
                    li.RateCategory = rateCategoryType.L8;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "NV": // Saturation Letter/Flat First Class
                    li.RateCategory = rateCategoryType.G;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "NT": // Carrier Route Basic First Class
                    li.RateCategory = rateCategoryType.K;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "NA": // Letter/Flat First Class Mach 3-Digit
                    li.RateCategory = rateCategoryType.L5;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                case "NB": // Letter/Flat First Class 5-Digit & BMC
                case "NM": // Letter/Flat First Class Non-Machine
                    li.RateCategory = rateCategoryType.L6;
                    li.FullServiceParticipationIndicatorSpecified = false;
                    break;
                default:
                    throw new Exception("Unknown Price Category \"" + rateCode + "\" in GetTypedLineItem.");
            }
        }

        public string GetPostageStatementID(string JalviNoMailingID)
        {
            // Starts empty and stays empty only if the stored lookup returns an empty value.
            string PostageStatementID = "";

            try
            {
                using (OleDbConnection cn = DBUtilities.ConnectIMData_AccessDB(
                    _MailingGroup.ParentBatch._settings.IMDataPath, "DB_PASSWORD_PLACEHOLDER"))
                {
                    // The connection is opened through the shared helper, which is passed 10 as
                    // its second argument.
                    DBUtilities.OpenConnection(cn, 10);

                    // Uses the group's partial-mailing segment, not a Task's segment, to find the
                    // statement ID saved after the create was accepted.
                    PostageStatementID = DBUtilities.RetrieveTaskID(cn, JalviNoMailingID,
                        _MailingGroup.PMSegment.SegmentID, "PostageStatementID");

                    cn.Close();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception("Error getting PostageStatement ID." +
                    Environment.NewLine + Ex.Message, Ex);
            }

            return PostageStatementID;
        }

        /// <summary>
        /// Letters with a rate category other than S are commercial; S letters are commercial or
        /// retail depending on the rest of the mailing; non-letters are retail only for rate
        /// category S.
        /// </summary>
        private priceType GetPriceType(
            Common.FendaVia.Enums.PresortSize PieceSize, rateCategoryType RateCat)
        {
            if (PieceSize == Common.FendaVia.Enums.PresortSize.Letter)
            {
                if (RateCat != rateCategoryType.S)
                {
                    return priceType.commercial;
                }
                else
                {
                    using (OleDbCommand Command = new OleDbCommand(
                        "SELECT " +
                        "  COUNT(*) " +
                        "FROM " +
                        "  AddressOutput " +
                        "WHERE " +
                        "  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                        "  Right(RateCat, 2) <> 'SP' AND " +
                        "  Right(RateCat, 2) <> 'EX'", _MailingGroup.cnPSData))
                    {
                        // Commercial is returned when any piece outside SP or EX exists, and retail
                        // when every piece is SP or EX. The count covers the whole AddressOutput table with
                        // no tray range filter.
                        return ((int)Command.ExecuteScalar() > 0) ? priceType.commercial : priceType.retail;
                    }
                }
            }
            else
            {
                if (RateCat == rateCategoryType.S)
                {
                    return priceType.retail;
                }
                else
                {
                    return priceType.commercial;
                }
            }
        }

        /// <summary>
        /// Return the total postage amount affixed for the partial mailing.
        /// </summary>
        /// <returns></returns>
        private double GetTotalPostageAffixedAmount()
        {
            // Uses the same filters and tray range as GetTotalPieces, so the summed postage covers
            // exactly the pieces counted there.
            int[] TrayRange = _MailingGroup.GetPartialMailingContainerRange();

            using (OleDbCommand Command = new OleDbCommand(
                "SELECT " +
                "  SUM(Postage) AS Amount " +
                "FROM " +
                "  AddressOutput " +
                "WHERE " +
                "  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                $" TrayNo >= {TrayRange[0]} AND TrayNo <= {TrayRange[1]} AND " +
                " SortLevel <> 26 ", _MailingGroup.cnPSData))
            {
                // An empty range returns DBNull from SUM, which counts as 0.
                object amount = Command.ExecuteScalar();
                return amount == DBNull.Value ? 0 : System.Math.Round((double)amount, 3);
            }
        }

        /// <summary>
        /// Return the total postage amount at the lowest rate. This will only
        /// be used if MeteredMethod is set to "Lowest"
        /// </summary>
        /// <returns></returns>
        private double GetTotalPostageAffixedAmountAtLowestRate()
        {
            // Multiplies the lowest per-piece postage by the piece count. The float postage
            // widened to double carries noise, for example 0.4 becomes 0.4000000059604645, so 1000
            // pieces give 400.0000059604645 and rounding to 3 places returns 400.
            int[] TrayRange = _MailingGroup.GetPartialMailingContainerRange();
            double LowestRate = GetLowestRate(TrayRange);
            int TotalPieces = GetTotalPieces(TrayRange);
            return System.Math.Round(LowestRate * TotalPieces, 3);
        }

        /// <summary>
        /// Reads the smallest postage value among the pieces in the tray range by sorting ascending
        /// and taking the top row.
        /// </summary>
        private double GetLowestRate(int[] trayRange)
        {
            double postageAffixed = 0.0;
            using (OleDbCommand Command = new OleDbCommand(
                "SELECT TOP 1" +
                "  Postage " +
                "FROM" +
                "  AddressOutput " +
                "WHERE" +
                "  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                $" TrayNo >= {trayRange[0]} AND TrayNo <= {trayRange[1]} AND " +
                " SortLevel <> 26 " +
                "ORDER BY" +
                "  Postage ASC ", _MailingGroup.cnPSData))
            {
                // Postage is read as float and widened to double, so the column must come back as
                // Single; an empty result yields null, which counts as 0.
                object postage = Command.ExecuteScalar();
                if (postage != null)
                    postageAffixed = (float)postage;
            }
            return postageAffixed;
        }

        /// <summary>
        /// Counts the pieces in the tray range with removed sequences and SortLevel 26 excluded;
        /// COUNT returns zero for an empty range, so the cast always has a value.
        /// </summary>
        private int GetTotalPieces(int[] trayRange)
        {
            int piecesAffixed = 0;
            using (OleDbCommand Command = new OleDbCommand(
                "SELECT " +
                "  COUNT(*) AS PieceCount " +
                "FROM " +
                "  AddressOutput " +
                "WHERE " +
                "  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                $" TrayNo >= {trayRange[0]} AND TrayNo <= {trayRange[1]} AND " +
                " SortLevel <> 26 ", _MailingGroup.cnPSData))
            {
                piecesAffixed = (int)Command.ExecuteScalar();
            }
            return piecesAffixed;
        }

        /// <summary>
        /// Maps a create or cancel reply onto the Task. An accepted reply with status Item0 gives
        /// Accepted; any other accept status gives Error with blank fields; a reject gives Rejected
        /// with all warning codes and descriptions joined; an unknown item type gives Error. Any
        /// other response object leaves the Task unchanged.
        /// </summary>
        private void ProcessResponse(object Response, Task Task)
        {
            if (Response is PostageStatementCreateResponse)
            {
                PostageStatementCreateResponse PSCResponse
                    = (PostageStatementCreateResponse)Response;

                if (PSCResponse.Item.GetType() ==
                    typeof(PostageStatementCreateResponsePostageStatementCreateAccept))
                {
                    PostageStatementCreateResponsePostageStatementCreateAccept Accepted =
                        (PostageStatementCreateResponsePostageStatementCreateAccept)PSCResponse.Item;

                    // Items and ItemsElementName are parallel arrays; the first StatementID found
                    // is stored on the group and saved to the task database, where PrepareMessage
                    // and GetPostageStatementID later read it.
                    for (int i = 0; i < Accepted.Items.Length; i++)
                    {
                        if (Accepted.ItemsElementName[i] == ItemsChoiceType18.StatementID)
                        {
                            _MailingGroup.PostageStatementID = (string)Accepted.Items[i];

                            DBUtilities.SaveTaskID(
                                _MailingGroup._cnOpenedIMDataforTask, Task.JalviNoMailingID,
                                Task.SegmentID, "PostageStatementID", (string)Accepted.Items[i]);

                            break;
                        }
                    }

                    // Only status Item0 counts as accepted; the statement ID above is saved even
                    // when the status is something else.
                    if (Accepted.Status == MailxmlStatusType.Item0)
                    {
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Accepted;
                        Task.ErrorCode = null;
                        Task.ErrorDescription = null;
                        Task.DateCompleted = DateTime.Now;
                    }
                    else
                    {
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                        Task.ErrorCode = "";
                        Task.ErrorDescription = "";
                    }
                }
                else if (PSCResponse.Item.GetType() ==
                    typeof(PostageStatementCreateResponsePostageStatementCreateReject))
                {
                    PostageStatementCreateResponsePostageStatementCreateReject Rejected =
                        (PostageStatementCreateResponsePostageStatementCreateReject)PSCResponse.Item;

                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Rejected;

                    // Blank these out if needed
                    Task.ErrorCode = "";
                    Task.ErrorDescription = "";

                    // Codes are joined only when the first warning has a code; otherwise both
                    // fields stay empty.
                    if (Rejected.ReturnInfo.errorWarning[0].Code != null)
                    {
                        for (int i = 0; i <= Rejected.ReturnInfo.errorWarning.Length - 1; i++)
                        {
                            // Each code and description is followed by a bar, so warnings with
                            // codes A and B give "A|B|".
                            Task.ErrorCode
                                = Task.ErrorCode + Rejected.ReturnInfo.errorWarning[i].Code + "|";

                            Task.ErrorDescription
                                = Task.ErrorDescription + Rejected.ReturnInfo.errorWarning[i].ErrorDescription + "|";
                        }
                    }
                }
                else
                {
                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "PostageStatementCreate: Unknown response type: " +
                        PSCResponse.Item.GetType().ToString();
                }
            }
            else if (Response is PostageStatementCancelResponse)
            {
                PostageStatementCancelResponse PSCResponse
                    = (PostageStatementCancelResponse)Response;

                if (PSCResponse.Item.GetType() ==
                    typeof(PostageStatementCancelResponsePostageStatementCancelAccept))
                {
                    if (((PostageStatementCancelResponsePostageStatementCancelAccept)
                        PSCResponse.Item).Status == MailxmlStatusType.Item0)
                    {
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Accepted;
                        Task.ErrorCode = null;
                        Task.ErrorDescription = null;
                        Task.DateCompleted = DateTime.Now;
                    }
                    else
                    {
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                        Task.ErrorCode = "";
                        Task.ErrorDescription = "";
                    }
                }
                else if (PSCResponse.Item.GetType() ==
                    typeof(PostageStatementCancelResponsePostageStatementCancelReject))
                {
                    PostageStatementCancelResponsePostageStatementCancelReject Rejected =
                        (PostageStatementCancelResponsePostageStatementCancelReject)PSCResponse.Item;

                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Rejected;

                    // Blank these out if needed
                    Task.ErrorCode = "";
                    Task.ErrorDescription = "";

                    if (Rejected.ReturnInfo.errorWarning[0].Code != null)
                    {
                        for (int i = 0; i <= Rejected.ReturnInfo.errorWarning.Length - 1; i++)
                        {
                            Task.ErrorCode
                                = Task.ErrorCode + Rejected.ReturnInfo.errorWarning[i].Code + "|";

                            Task.ErrorDescription
                                = Task.ErrorDescription + Rejected.ReturnInfo.errorWarning[i].ErrorDescription + "|";
                        }
                    }
                }
                else
                {
                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "PostageStatementCancel: Unknown response type: " +
                        PSCResponse.Item.GetType().ToString();
                }
            }
        }
        
        /// <summary>
        /// Used in FAKE mode instead of a web call: a create is accepted and a statement ID is
        /// recorded, a cancel is only accepted, and any other message type leaves the Task
        /// unchanged.
        /// </summary>
        private void ProcessFakeResponse(Task Task)
        {
            if(Task.MessageType == Common.eDocs.Enums.TaskMessageType.PostageStatementCreate)
            {
                // The value saved to the task database is "-1", while the group's in-memory ID is
                // set to a different text value.
                DBUtilities.SaveTaskID( _MailingGroup._cnOpenedIMDataforTask,
                    Task.JalviNoMailingID, Task.SegmentID, "PostageStatementID", "-1");

                _MailingGroup.PostageStatementID = "FakePostalOne";

                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Accepted;
                Task.ErrorCode = null;
                Task.ErrorDescription = null;
                Task.DateCompleted = DateTime.Now;
            }
            else if(Task.MessageType == Common.eDocs.Enums.TaskMessageType.PostageStatementCancel)
            {
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Accepted;
                Task.ErrorCode = null;
                Task.ErrorDescription = null;
                Task.DateCompleted = DateTime.Now;
            }
        }

        /// <summary>
        /// A single warning with code 1502 means the reply is simply not ready, so the Task waits
        /// as ComeBackLater with that code; any other mix, such as two warnings 1502 and X, gives
        /// ComeBackLaterError with "1502|X|" as the joined code.
        /// </summary>
        private void ProcessNotAvailableResponse(
            messageResponseNotAvailableResponseType Rspns, Task Task)
        {
            // Status is "not ready", but there is a message waiting
            if (Rspns.ReturnInfo.ErrorWarning.Length == 1 &&
                Rspns.ReturnInfo.ErrorWarning[0].Code.Trim() == "1502")
            {
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLater;
                Task.ErrorCode = Rspns.ReturnInfo.ErrorWarning[0].Code;
                Task.ErrorDescription = Rspns.ReturnInfo.ErrorWarning[0].ErrorDescription;
            }
            else
            {
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = string.Empty;
                Task.ErrorDescription = string.Empty;

                for (int i = 0; i <= Rspns.ReturnInfo.ErrorWarning.Length - 1; i++)
                {
                    Task.ErrorCode
                        = Task.ErrorCode + Rspns.ReturnInfo.ErrorWarning[i].Code + "|";

                    Task.ErrorDescription
                        = Task.ErrorDescription + Rspns.ReturnInfo.ErrorWarning[i].ErrorDescription + "|";
                }
            }
        }

        /// <summary>
        /// Reads the single-rate-category keyword from the presort mailing data, which
        /// GetPostageStatementCreateRequest uses for the first-class residual-prep indicator. A
        /// missing table or missing keyword row throws, and every error is rethrown with a prefixed
        /// message.
        /// </summary>
        private string GetResidualPrepInd()
        {
            string SingleRateCatUsed = "";
            OleDbCommand Command = null;
            OleDbDataReader Data = null;

            try
            {
                // First Connect To Data Tables
                if (new JalviNo.SharedLib.JetDBSchema(_MailingGroup.cnPSData).TableExists("PresortMailingData"))
                {
                    using (Command = new OleDbCommand("SELECT * FROM PresortMailingData WHERE Keyword = 'FCMSingleRateCatUsed';", _MailingGroup.cnPSData))
                    {
                        Data = Command.ExecuteReader();

                        if (Data.HasRows)
                        {
                            Data.Read();
                            // Only the first matching row is used; its value is returned as text
                            // and compared against the LTR codes by the caller.
                            SingleRateCatUsed = Data["KeywordValue"].ToString();
                        }
                        else
                        {
                            throw new Exception("GetResidualPrepInd: Batch does not have 'FCMSingleRateCatUsed'.  " +
                                "Please call Keystone Support for a Presort update.  ");
                        }
                    }
                }
                else
                {
                    throw new Exception("Table 'PresortMailingData' does not exist.  " +
                        "Please call Keystone Support for a Presort update. ");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error Getting Residual Prep Indicator.  " + ex.Message);
            }

            return SingleRateCatUsed;
        }
    }
}
