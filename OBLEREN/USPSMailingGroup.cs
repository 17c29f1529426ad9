/*
 * Builds, sends and follows up PostalOne Open and Close Mailing Group requests for one segment
 * mailing group, and reports each outcome either on a Task or as return messages. RetrieveData
 * counts the pieces in the group's tray range and sets the two full-service indicator fields.
 * GetOpenMailingGroupRequest later copies those fields into the open request, so RetrieveData has
 * to run first for the counts to matter. SendMessage reads a stored request back from the task,
 * fills in credentials (and, for a close, the group ID saved when the open was accepted), calls
 * the service and hands the reply to ProcessResponse; when a SOAP fault carries a tracking ID,
 * CheckStatus later polls for the reply with that ID. CloseMailingGroup is a separate direct path
 * that builds and sends a close at once and reports through return-message lists instead of a
 * Task. In the FAKE runtime environment no service call is made: the task paths mark the task
 * Accepted and CloseMailingGroup returns 0.
 */
using OBLEREN.Common.eDocs;
using OBLEREN.Data;
using System;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using USPSMailing;
using Enums = OBLEREN.Common.eDocs.Enums;

namespace OBLEREN
{
    /// <summary>
    /// Each instance wraps one SegmentMailingGroup, reached through _MailingGroup, and holds the
    /// full-service indicator state that RetrieveData writes and GetOpenMailingGroupRequest reads;
    /// SendMessage and CheckStatus report only through the Task they are given.
    /// </summary>
    public class USPSMailingGroup : MessageGroup
    {

        /// <summary>
        /// Full-service participation value written into the open request. It starts as F, and
        /// RetrieveData may switch it to M; in the only-basic case it is left unchanged.
        /// </summary>
        fspiType _svcType = fspiType.F;
        /// <summary>
        /// When false, FullServiceParticipationIndicatorSpecified is false in the open request, so
        /// XmlSerializer leaves the indicator element out entirely; only RetrieveData's only-basic
        /// case clears it.
        /// </summary>
        bool _isFullServiceParticipationIndicatorSpecified = true;

        public USPSMailingGroup(SegmentMailingGroup smg)
            : base(smg)
        {

            // Marks this message group as following the create-mailing-group workflow of
            // SegmentMailingGroup.PostalOneWorkflow.
            this.WorkflowID = SegmentMailingGroup.PostalOneWorkflow.CreateMailingGroup;
        }

        //2.6.2 Direct Method
        public USPSMailing.OpenMailingGroupRequest_262 GetOpenMailingGroupRequest()
        {
            // Three layers are built: the _262 wrapper that carries authentication, the inner
            // request with the submitter details, and the mailing group data nested inside that
            // request.
            USPSMailing.OpenMailingGroupRequest_262 omgr = new USPSMailing.OpenMailingGroupRequest_262();
            USPSMailing.OpenMailingGroupRequest oMgR = new USPSMailing.OpenMailingGroupRequest();
            USPSMailing.mailingGroupDataType mgd = new USPSMailing.mailingGroupDataType();

            // The mailing group's login object is used as it is; when SendMessage sends this
            // request, PrepareMessage overwrites its UserId and UserPassword from the local
            // settings.
            omgr.AuthenticationInfo = _MailingGroup.PostalOneLogin;

            oMgR.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty; //string
            oMgR.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
            oMgR.CustomerGroupID = _MailingGroup.ParentBatch.CustomerGroupID; //string Optional
            // The open and close requests make the same tracking-ID call, passing this group.
            oMgR.SubmitterTrackingID = _MailingGroup.GetSubmitterTrackingID(this);//string
            oMgR.MailingGroupData = new USPSMailing.mailingGroupDataType();

            // The batch name is passed to StringTools.Trunicate with a limit of 50 before it
            // becomes the customer description.
            mgd.CustomerDescription = OBLEREN.Common.eDocs.Classes.StringTools.Trunicate(_MailingGroup.ParentBatch.BatchName, 50);
            // SubmitterCRID and MailingFacility below both take the batch's MailingFacilitly
            // value.
            mgd.SubmitterCRID = _MailingGroup.ParentBatch.MailingFacilitly;
            mgd.PermitPublicationData = new USPSMailing.permitPublicationDataType();
            // Items and ItemsElementName are parallel arrays: entry i of ItemsElementName tells
            // XmlSerializer which element name Items[i] is written as, so the two arrays must have
            // the same length and stay in step. Only the empty string selects the three-item
            // branch, so a null PaymentAccountNumber also takes the four-item branch.
            if (_MailingGroup.ParentBatch.PermitInformation.PaymentAccountNumber != "")
            {
                // With a payment account number there are four entries, and the account number
                // sits second, between PermitNumber and PermitType.
                mgd.PermitPublicationData.ItemsElementName = new ItemsChoiceType1[4];
                mgd.PermitPublicationData.Items = new object[4];
                mgd.PermitPublicationData.ItemsElementName[0] = ItemsChoiceType1.PermitNumber;
                mgd.PermitPublicationData.Items[0] = _MailingGroup.ParentBatch.PermitInformation.PermitNumber;
                mgd.PermitPublicationData.ItemsElementName[1] = ItemsChoiceType1.PaymentAccountNumber;
                mgd.PermitPublicationData.Items[1] = _MailingGroup.ParentBatch.PermitInformation.PaymentAccountNumber;
                mgd.PermitPublicationData.ItemsElementName[2] = ItemsChoiceType1.PermitType;
                mgd.PermitPublicationData.Items[2] = _MailingGroup.ParentBatch.PermitInformation.PermitType;
                mgd.PermitPublicationData.ItemsElementName[3] = ItemsChoiceType1.PermitZip4;
                mgd.PermitPublicationData.Items[3] = _MailingGroup.ParentBatch.PermitInformation.PermitZipP4;
            }
            else
            {
                // Without one, the same permit fields are sent minus PaymentAccountNumber, so
                // PermitType and PermitZip4 each move down one index.
                mgd.PermitPublicationData.ItemsElementName = new ItemsChoiceType1[3];
                mgd.PermitPublicationData.Items = new object[3];
                mgd.PermitPublicationData.ItemsElementName[0] = ItemsChoiceType1.PermitNumber;
                mgd.PermitPublicationData.Items[0] = _MailingGroup.ParentBatch.PermitInformation.PermitNumber;
                mgd.PermitPublicationData.ItemsElementName[1] = ItemsChoiceType1.PermitType;
                mgd.PermitPublicationData.Items[1] = _MailingGroup.ParentBatch.PermitInformation.PermitType;
                mgd.PermitPublicationData.ItemsElementName[2] = ItemsChoiceType1.PermitZip4;
                mgd.PermitPublicationData.Items[2] = _MailingGroup.ParentBatch.PermitInformation.PermitZipP4;
            }
            mgd.PostOfficeOfMailingZip = _MailingGroup.ParentBatch.POofMailingZip;
            mgd.MailingFacility = _MailingGroup.ParentBatch.MailingFacilitly;
            // Presentation category S and container indicator P are the same for every open
            // request; only the full-service fields vary from batch to batch.
            mgd.MailXMLPresentationCategory = USPSMailing.mailXMLPresentationCategoryType.S;
            // These hold whatever RetrieveData last computed on this instance, or the defaults F
            // and true when it has not run.
            mgd.FullServiceParticipationIndicatorSpecified = _isFullServiceParticipationIndicatorSpecified;
            mgd.FullServiceParticipationIndicator = _svcType;
            mgd.LogicalPhysicalContainerIndicatorSpecified = true;
            mgd.LogicalPhysicalContainerIndicator = USPSMailing.logicalPhysicalContainerIndicatorType.P;

            // mgd replaces the empty mailingGroupDataType assigned above, so the fields set on mgd
            // are the ones that get serialized.
            oMgR.MailingGroupData = mgd;
            omgr.OpenMailingGroupRequest = oMgR;

            return omgr;
        }

        /// <summary>
        /// Builds the close request for the task workflow, with credentials taken from the local
        /// settings. MailingGroupID is sent as "0" here, and PrepareMessage replaces it with the
        /// group ID saved in the task database when SendMessage handles the task.
        /// </summary>
        public USPSMailing.CloseMailingGroupRequest_262 GetCloseMailingGroupRequest()
        {
            USPSMailing.CloseMailingGroupRequest_262 cmgr = new USPSMailing.CloseMailingGroupRequest_262();

            cmgr.AuthenticationInfo = new USPSMailing.AuthenticationInfoType();
            cmgr.AuthenticationInfo.UserId = this._MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
            cmgr.AuthenticationInfo.UserPassword = this._MailingGroup.ParentBatch._settings.Local.PostalOnePassword;
            cmgr.CloseMailingGroupRequest = new USPSMailing.CloseMailingGroupRequest();
            cmgr.CloseMailingGroupRequest.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
            cmgr.CloseMailingGroupRequest.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
            cmgr.CloseMailingGroupRequest.CustomerGroupID = _MailingGroup.ParentBatch.CustomerGroupID;
            cmgr.CloseMailingGroupRequest.SubmitterTrackingID = _MailingGroup.GetSubmitterTrackingID(this);
            cmgr.CloseMailingGroupRequest.MailingGroupID = "0";  // 2.6.1

            return cmgr;
        }

        /// <summary>
        /// Direct close path. It returns 0 on acceptance or in the FAKE environment, and -1 on a
        /// reject or any caught exception. Each outcome is recorded as ReturnInformation in
        /// ReturnMessages, and the finally block copies those entries to the mailing group. Null or
        /// empty arguments fall back to the batch's JalviNoMailingID and the group's USPSMailingID.
        /// </summary>
        public int CloseMailingGroup(string JalviNoMailingID = null, string USPSMailingID = null)
        {
            //2.6.2 Direct Method
            //Create and close mailing container no workflow.

            try
            {
                // As in GetCloseMailingGroupRequest, credentials come from the local settings
                // rather than from PostalOneLogin.
                CloseMailingGroupRequest_262 request = new CloseMailingGroupRequest_262();
                
                request.AuthenticationInfo = new USPSMailing.AuthenticationInfoType();
                request.AuthenticationInfo.UserId = this._MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
                request.AuthenticationInfo.UserPassword = this._MailingGroup.ParentBatch._settings.Local.PostalOnePassword;

                if (String.IsNullOrEmpty(JalviNoMailingID))
                {
                    JalviNoMailingID = this._MailingGroup.ParentBatch.JalviNoMailingID;
                }
                if (String.IsNullOrEmpty(USPSMailingID))
                {
                    USPSMailingID = this._MailingGroup.USPSMailingID;
                }

                request.CloseMailingGroupRequest = new USPSMailing.CloseMailingGroupRequest();
                request.CloseMailingGroupRequest.SubmittingParty = this._MailingGroup.ParentBatch.SubmittingParty;
                request.CloseMailingGroupRequest.SubmittingSoftware = this._MailingGroup.SubmittingSoftware;
                request.CloseMailingGroupRequest.CustomerGroupID = this._MailingGroup.ParentBatch.CustomerGroupID;
                request.CloseMailingGroupRequest.SubmitterTrackingID = this._MailingGroup.GetSubmitterTrackingID(this);
                // Here the group ID goes straight into the request with no database lookup, so it
                // is the caller's value or, failing that, the group's USPSMailingID set when the
                // open was accepted.
                request.CloseMailingGroupRequest.MailingGroupID = USPSMailingID;

                CloseMailingGroupResponse response;
                // The service proxy is disposed when the using block ends, including on the FAKE
                // return.
                using (MailingService service = EDoc.CreateMailingService())
                {
                    Enums.RuntimeEnvironment env = this._MailingGroup.ParentBatch._settings.Local.RuntimeEnvironment;
                    // In FAKE, 0 is returned before any request is sent and without adding a
                    // return message; the finally block still runs.
                    if (env == Enums.RuntimeEnvironment.FAKE) return 0;
                    service.Url = GetServiceURL(env);

                    response = service.CloseMailingGroup_262(request);
                }
                // Item holds either an accept or a reject. Anything that is not the accept type is
                // cast as a reject, so an item of another type throws InvalidCastException, which
                // the generic catch turns into -1.
                if (response.Item.GetType() == typeof(USPSMailing.CloseMailingGroupResponseCloseMailingGroupAccept))
                {
                    USPSMailing.CloseMailingGroupResponseCloseMailingGroupAccept ok = (USPSMailing.CloseMailingGroupResponseCloseMailingGroupAccept)response.Item;

                    // An accept adds a single message with an empty code and the text Accepted.
                    ReturnInformation retInfo = new ReturnInformation();
                    retInfo.Request = "CloseMailingGroup";
                    retInfo.ReturnCode = "";
                    retInfo.ReturnMessage = "Accepted";
                    ReturnMessages.Add(retInfo);

                    return 0;
                }
                else
                {
                    USPSMailing.CloseMailingGroupResponseCloseMailingGroupReject fail = (USPSMailing.CloseMailingGroupResponseCloseMailingGroupReject)response.Item;

                    // A reject adds one message per errorWarning entry, keeping each code and
                    // description as a separate entry rather than joining them.
                    for (int nResults = 0; nResults <= fail.ReturnInfo.errorWarning.Length - 1; nResults++)
                    {
                        ReturnInformation retInfo = new ReturnInformation();
                        retInfo.Request = "CloseMailingGroup";
                        retInfo.ReturnCode = fail.ReturnInfo.errorWarning[nResults].Code;
                        retInfo.ReturnMessage = fail.ReturnInfo.errorWarning[nResults].ErrorDescription;
                        ReturnMessages.Add(retInfo);
                    }
                    return -1;
                }
            }
            catch (SoapException se)
            {
                // The first child of the SOAP fault detail holds the MailXML fault as text, so
                // that text is parsed as a new XML document and searched by prefixed tag names
                // such as mailxml:Fault.
                XmlDocument soapResult = new XmlDocument();
                soapResult.LoadXml(se.Detail.FirstChild.InnerText);
                XmlNode Fault = soapResult.GetElementsByTagName("mailxml:Fault")[0];
                if (Fault != null)
                {
                    // Whether or not a TrackingID element is present, the trimmed code and the
                    // description of the first ErrorWarning are recorded and -1 is returned; this
                    // path never stores a tracking ID for polling.
                    if (soapResult.GetElementsByTagName("Mailxml_defs:TrackingID")[0] == null)
                    {
                        ReturnInformation retInfo = new ReturnInformation();
                        retInfo.Request = "CloseMailingGroup";
                        retInfo.ReturnCode = Fault["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText.Trim();
                        retInfo.ReturnMessage = Fault["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;
                        ReturnMessages.Add(retInfo);
                        return -1;
                    }
                    else
                    {
                        ReturnInformation retInfo = new ReturnInformation();
                        retInfo.Request = "CloseMailingGroup";
                        retInfo.ReturnCode = Fault["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText.Trim();
                        retInfo.ReturnMessage = Fault["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;
                        ReturnMessages.Add(retInfo);
                        return -1;
                    }
                }
                else
                {
                    // Without a Fault element, the raw detail text becomes the message and the
                    // code stays empty.
                    ReturnInformation retInfo = new ReturnInformation();
                    retInfo.Request = "CloseMailingGroup";
                    retInfo.ReturnCode = "";
                    retInfo.ReturnMessage = se.Detail.InnerText;
                    ReturnMessages.Add(retInfo);
                    return -1;
                }
            }
            catch (WebException wex)
            {
                // Transport failures and all other exceptions record the full exception text with
                // an empty code.
                ReturnInformation retInfo = new ReturnInformation();
                retInfo.Request = "CloseMailingGroup";
                retInfo.ReturnCode = "";
                retInfo.ReturnMessage = wex.ToString();
                ReturnMessages.Add(retInfo);
                return -1;
            }
            catch (Exception ex)
            {
                ReturnInformation retInfo = new ReturnInformation();
                retInfo.Request = "CloseMailingGroup";
                retInfo.ReturnCode = "";
                retInfo.ReturnMessage = ex.ToString();
                ReturnMessages.Add(retInfo);
                return -1;
            }
            finally
            {
                // This runs after every return above, including the FAKE return, and appends each
                // entry currently in ReturnMessages to the mailing group's own list.
                foreach (ReturnInformation retInfo in ReturnMessages)
                {
                    _MailingGroup.ReturnMessages.Add(retInfo);
                }
            }
        }

        /// <summary>
        /// Sends the request stored in Task.MessageContent and records the outcome on the task.
        /// ProcessResponse sets Accepted, Rejected or Error. A SOAP fault with a tracking ID sets
        /// ComeBackLater, and other failures set Error with a description of the failure.
        /// </summary>
        public override void SendMessage(Task Task)
        {
            try
            {
                XmlSerializer ser = null;
                // The message type picks the request type to deserialize. Any other type leaves
                // ser null, so Deserialize throws and the generic catch marks the task Error.
                if (Task.MessageType == Enums.TaskMessageType.OpenMailingGroup)
                {
                    ser = new XmlSerializer(typeof(USPSMailing.OpenMailingGroupRequest_262));
                }
                else if (Task.MessageType == Enums.TaskMessageType.CloseMailingGroup)
                {
                    ser = new XmlSerializer(typeof(USPSMailing.CloseMailingGroupRequest_262));
                }
                object Request;
                using (StringReader reader = new StringReader(Task.MessageContent))
                {
                    Request = ser.Deserialize(reader);
                }

                // Current credentials are written in on every send, and a close also gets the
                // MailingGroupID saved when its open was accepted. This step runs before the FAKE
                // check, so it also runs in FAKE.
                PrepareMessage(Request, Task);

                using (MailingService service = EDoc.CreateMailingService())
                {
                    // The environment is read from a new Settings(null, null) instance here, while
                    // CloseMailingGroup reads it from the batch's settings.
                    Enums.RuntimeEnvironment env = new Settings(null, null).Local.RuntimeEnvironment;
                    // In FAKE, ProcessFakeResponse settles the task without any service call.
                    if (env == Enums.RuntimeEnvironment.FAKE)
                    {
                        ProcessFakeResponse(Task);
                        return;
                    }
                    service.Url = GetServiceURL(env);
                    object response = null;
                    if (Task.MessageType == Enums.TaskMessageType.OpenMailingGroup)
                    {
                        // The casts match the serializer chosen above, because both branches test
                        // the same message type.
                        response = service.OpenMailingGroup_262((OpenMailingGroupRequest_262)Request);
                    }
                    else if (Task.MessageType == Enums.TaskMessageType.CloseMailingGroup)
                    {
                        response = service.CloseMailingGroup_262((CloseMailingGroupRequest_262)Request);
                    }
                    // The type of the reply decides how ProcessResponse sets the task status,
                    // error code and description.
                    ProcessResponse(response, Task);
                }
            }
            catch (SoapException se)
            {
                XmlDocument soapResult = new XmlDocument();
                soapResult.LoadXml(se.Detail.FirstChild.InnerText);
                XmlNode Fault = soapResult.GetElementsByTagName("mailxml:Fault")[0];
                if (Fault != null)
                {
                    // The path depends on whether the first ErrorWarning has a TrackingID. With
                    // one, the task becomes ComeBackLater and stores the ID, which CheckStatus
                    // later sends in its retrieval request. Without one, the task becomes Error
                    // with the fault's code and description.
                    XmlNode trackExists = soapResult.GetElementsByTagName("mailxml:ErrorWarning")[0]["mailxml_defs:TrackingID"];
                    if (trackExists == null)
                    {
                        Task.TaskStatus = Enums.TaskStatus.Error;
                        if (Fault["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText != null)
                            Task.ErrorCode = Fault["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText;
                        else
                            Task.ErrorCode = "Unknown Error Code in Qualification Report.";
                        if (Fault["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText != null)
                            Task.ErrorDescription = Fault["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;
                        else
                            Task.ErrorDescription = "Unknown Error Description in Qualification Report.";

                    }
                    else
                    {
                        Task.TaskStatus = Enums.TaskStatus.ComeBackLater;
                        Task.USPSTrackingID = trackExists.InnerText;
                        Task.ErrorCode = Fault["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText;
                        Task.ErrorDescription = Fault["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;
                    }
                }
                else
                {
                    // Only this branch, where no Fault element is found, also sets the group
                    // Status to Sent.
                    Status = MessageGroupStatus.Sent;
                    Task.TaskStatus = Enums.TaskStatus.Error;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "Fault Element Not Found: " + se.Detail.InnerText;
                }
            }
            catch (WebException wex)
            {
                // Transport and other failures mark the task Error with code "-" and the full
                // exception text, prefixed by the kind of failure.
                Task.TaskStatus = Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "WebException: " + wex.ToString();
            }
            catch (Exception ex)
            {
                Task.TaskStatus = Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Generic Exception: " + ex.ToString();
            }
        }

        /// <summary>
        /// Polls with the stored tracking ID for the reply to an earlier message, and passes any
        /// retrieved Open or Close response to ProcessResponse. Failures here give
        /// ComeBackLaterError rather than Error, and fault code 1502 gives ComeBackLater.
        /// </summary>
        public override void CheckStatus(Task Task)
        {
            USPSMailing.MessageResponseRetrievalRequest_262 request = new USPSMailing.MessageResponseRetrievalRequest_262();

            try
            {
                // Retrieval uses the mailing group's PostalOneLogin as it is, because
                // PrepareMessage is not called on this path.
                request.AuthenticationInfo = _MailingGroup.PostalOneLogin;
                request.MessageResponseRetrievalRequest = new MessageResponseRetrievalRequest();
                request.MessageResponseRetrievalRequest.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
                request.MessageResponseRetrievalRequest.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
                request.MessageResponseRetrievalRequest.MessageResponse = new messageResponseRetrievalRequestType[1];
                request.MessageResponseRetrievalRequest.MessageResponse[0] = new messageResponseRetrievalRequestType();
                request.MessageResponseRetrievalRequest.MessageResponse[0].TrackingID = Task.USPSTrackingID;
                // The retry count goes up before the FAKE check and before the call, so every
                // attempt counts, failed ones included.
                Task.USPSTrackingIDRetries += 1;

                object[] response;
                Enums.RuntimeEnvironment env = new Settings(null, null).Local.RuntimeEnvironment;
                // In FAKE, control returns through ProcessFakeResponse before any service object
                // is created.
                if (env == Enums.RuntimeEnvironment.FAKE)
                {
                    ProcessFakeResponse(Task);
                    return;
                }
                using (MailingService service = EDoc.CreateMailingService())
                {
                    service.Url = GetServiceURL(env);
                    response = service.MessageResponseRetrieval_262(request);
                }

                // Only the first element of the response array is examined, matching the single
                // TrackingID that was requested.
                if (response[0] is messageResponseRetrievalResponseType)
                {
                    messageResponseRetrievalResponseType Rspns = (messageResponseRetrievalResponseType)response[0];
                    // A retrieved response wraps a QueryResults object whose Item is the Open or
                    // Close response itself, which ProcessResponse handles exactly as in
                    // SendMessage.
                    ProcessResponse(((messageResponseRetrievalResponseTypeQueryResults)Rspns.Item).Item, Task);
                }
                else if (response[0] is messageResponseNotAvailableResponseType)
                {
                    ProcessNotAvailableResponse((messageResponseNotAvailableResponseType)response[0], Task);
                }
                else
                {
                    // The exception thrown for an unknown type is caught below and ends as
                    // ComeBackLaterError with this text.
                    throw new Exception("Open/CloseMailingGroup: Unknown response type \"" + response[0].GetType()?.ToString() + "\".");
                }
            }
            catch (SoapException se)
            {
                XmlDocument soapResult = new XmlDocument();
                soapResult.LoadXml(se.Detail.FirstChild.InnerText);
                XmlNode Fault = soapResult.GetElementsByTagName("mailxml:Fault")[0];
                if (Fault != null)
                {
                    Task.ErrorCode = Fault["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText.Trim();
                    Task.ErrorDescription = Fault["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;

                    // Code 1502, after trimming, keeps the task polling as ComeBackLater, with the
                    // fault's code and description stored.
                    if (Task.ErrorCode == "1502")
                    {
                        Task.TaskStatus = Enums.TaskStatus.ComeBackLater;
                    }
                    else
                    {
                        // When a close's retrieval faults with code 500, the stored request is
                        // rebuilt with a new SubmitterTrackingID from GetSubmitterTrackingID(null)
                        // and written back to MessageContent. The method then returns without
                        // touching TaskStatus, so the task keeps the status it already had.
                        if (Task.ErrorCode == "500" && Task.MessageType == Enums.TaskMessageType.CloseMailingGroup)
                        {
                            XmlSerializer ser = new XmlSerializer(typeof(USPSMailing.CloseMailingGroupRequest_262));
                            CloseMailingGroupRequest_262 closeRequest;

                            using (StringReader reader = new StringReader(Task.MessageContent))
                            {
                                closeRequest = (CloseMailingGroupRequest_262)ser.Deserialize(reader);

                                closeRequest.CloseMailingGroupRequest.SubmitterTrackingID = this._MailingGroup.GetSubmitterTrackingID(null);
                                // SerializeRequest replaces the stored content, so any later read
                                // of MessageContent sees the new tracking ID.
                                Task.MessageContent = SerializeRequest(closeRequest);
                            }

                            return;
                        }

                        // Every other fault code leaves the task as ComeBackLaterError.
                        Task.TaskStatus = Enums.TaskStatus.ComeBackLaterError;
                    }

                }

                else
                {
                    // When no Fault element is found, the task becomes ComeBackLaterError with
                    // code "-" and the raw detail text.
                    Task.TaskStatus = Enums.TaskStatus.ComeBackLaterError;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "Fault Element Not Found: " + se.Detail.InnerText;
                }
            }
            catch (WebException wex)
            {
                Task.TaskStatus = Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "WebException: " + wex.ToString();
            }
            catch (Exception ex)
            {
                Task.TaskStatus = Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Generic Exception: " + ex.ToString();
            }
        }

        /// <summary>
        /// Counts the pieces of this group's tray range with three COUNT(*) queries on
        /// AddressOutput, each leaving out removed sequences, and from those counts sets _svcType
        /// and _isFullServiceParticipationIndicatorSpecified for the open request.
        /// </summary>
        public override void RetrieveData(OleDbConnection cnPSData, string USPSMailerID)
        {
            int nTotalPieces = 0;
            int nBasicPieceCount = 0;
            int nCoTrayedPieces = 0;
            OleDbCommand _cmd = null;
            OleDbDataReader _rdr = null;
            // start is reset before each later query, so each log entry times a single
            // ExecuteReader call.
            DateTime start = DateTime.Now;
            try
            {
                // Eliminate all sequences which belong to the removed group
                int[] trayRange = _MailingGroup.GetPartialMailingContainerRange();
                // trayRange[0] and trayRange[1] are the inclusive lower and upper tray bounds.
                // This first count, kept as the basic piece count, also excludes the listed sort
                // levels.
                string sql = "SELECT COUNT(*) FROM AddressOutput WHERE SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                    string.Format(" TrayNo >= {0} AND TrayNo <= {1} AND ", trayRange[0], trayRange[1]) +
                    " SortLevel NOT IN (0, 3, 4, 7, 10, 12,  20, 21, 26)";

                _cmd = new OleDbCommand(sql, cnPSData);

                _rdr = _cmd.ExecuteReader();

                // Only the Milliseconds component of the elapsed TimeSpan is logged, under the
                // PERFORMANCE category.
                TimeSpan ts = DateTime.Now.Subtract(start);
                dllLog.LogVerbose("Query BasicPieceCount from BatchPSData :\t" + ts.Milliseconds.ToString(), "PERFORMANCE");  //PERFORMANCE MEASURING
                // Read is called before HasRows; a COUNT(*) query returns one row, so the count
                // comes from column 0.
                _rdr.Read();
                if (_rdr.HasRows)
                {
                    nBasicPieceCount = (int)_rdr[0];
                }
                _rdr.Close();

                // The total count excludes only sort level 26, so for the same trays it is never
                // smaller than the basic count.
                sql = "SELECT COUNT(*) FROM AddressOutput WHERE SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                     string.Format(" TrayNo >= {0} AND TrayNo <= {1} AND ", trayRange[0], trayRange[1]) +
                     " SortLevel NOT IN (26)";        // 26 errors
                // The same command object is reused with new text for the total count.
                _cmd.CommandText = sql;

                start = DateTime.Now;
                _rdr = _cmd.ExecuteReader();

                ts = DateTime.Now.Subtract(start);
                dllLog.LogVerbose("Query TotalPieces from BatchPSData :\t" + ts.Milliseconds.ToString(), "PERFORMANCE");  //PERFORMANCE MEASURING
                _rdr.Read();
                if (_rdr.HasRows)
                {
                    nTotalPieces = (int)_rdr[0];
                }

                // The third count takes only sort levels 6 and 15, within the same trays and
                // without removed sequences.
                sql = "SELECT COUNT(*) FROM AddressOutput WHERE SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                    string.Format(" TrayNo >= {0} AND TrayNo <= {1} AND ", trayRange[0], trayRange[1]) +
                    " SortLevel IN (6, 15)";

                _cmd = new OleDbCommand(sql, cnPSData);

                start = DateTime.Now;
                _rdr = _cmd.ExecuteReader();
                ts = DateTime.Now.Subtract(start);
                dllLog.LogVerbose("Query coTrayedCount from BatchPSData :\t" + ts.Milliseconds.ToString(), "PERFORMANCE");  //PERFORMANCE MEASURING
                _rdr.Read();
                if (_rdr.HasRows)
                {
                    nCoTrayedPieces = (int)_rdr[0];
                }

                _rdr.Close();

                // If only co-tray (sortlevel in (6, 15))
                if (nCoTrayedPieces > 0)
                {
                    // A co-tray count above zero gives M whatever the other counts are, for
                    // example co-tray 5, basic 0, total 10.
                    _svcType = fspiType.M;
                    _isFullServiceParticipationIndicatorSpecified = true;
                }
                else if (nBasicPieceCount > 0)
                {
                    // With co-tray 0: basic 100 and total 100 clears the Specified flag, so no
                    // indicator is sent and _svcType keeps its old value; basic 40 and total 100
                    // sends M.
                    if (nBasicPieceCount == nTotalPieces)       // If only basic
                    {
                        _isFullServiceParticipationIndicatorSpecified = false;
                    }
                    else
                    {
                        _svcType = fspiType.M;
                        _isFullServiceParticipationIndicatorSpecified = true;
                    }
                }
                else
                {
                    // With co-tray 0 and basic 0, F is sent, for example when the total is 10 and
                    // all 10 pieces are at excluded sort levels.
                    _svcType = fspiType.F;
                    _isFullServiceParticipationIndicatorSpecified = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception with the original message appended
                // and the original kept as the inner exception.
                throw new Exception("Error Retrieving data in USPSMailingGroup." + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                // The command and the last reader are disposed here whether or not a query failed.
                if (null != _cmd)
                {
                    _cmd.Dispose();
                    _cmd = null;
                }
                if (null != _rdr)
                {
                    _rdr.Dispose();
                    _rdr = null;
                }
            }
        }

        /// <summary>
        /// Completes a deserialized request just before it is sent. Current PostalOne credentials
        /// are written into its existing AuthenticationInfo object, so the stored content must
        /// include that object. A close also receives the MailingGroupID saved by
        /// DBUtilities.SaveTaskID under the same JalviNoMailingID, SegmentID and key
        /// "MailingGroupID".
        /// </summary>
        void PrepareMessage(object Request, Task Task)
        {
            if (Request is OpenMailingGroupRequest_262)
            {
                OpenMailingGroupRequest_262 r = (OpenMailingGroupRequest_262)Request;
                r.AuthenticationInfo.UserId = _MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
                r.AuthenticationInfo.UserPassword = _MailingGroup.ParentBatch._settings.Local.PostalOnePassword;
            }
            else if (Request is CloseMailingGroupRequest_262)
            {
                CloseMailingGroupRequest_262 r = (CloseMailingGroupRequest_262)Request;
                r.AuthenticationInfo.UserId = _MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
                r.AuthenticationInfo.UserPassword = _MailingGroup.ParentBatch._settings.Local.PostalOnePassword;
                r.CloseMailingGroupRequest.MailingGroupID = OBLEREN.Data.DBUtilities.RetrieveTaskID(_MailingGroup._cnOpenedIMDataforTask, Task.JalviNoMailingID, Task.SegmentID, "MailingGroupID");

            }
        }

        /// <summary>
        /// Maps an Open or Close response to the task status: an accept with status Item0 gives
        /// Accepted and a completion time, an accept with another status gives Error, a reject
        /// gives Rejected, and any other item or response type gives Error with code "-". Error
        /// details end each entry with a pipe, so codes X1 and X2 become "X1|X2|", and they are
        /// filled only when the first entry's Code is non-null.
        /// </summary>
        void ProcessResponse(object Response, Task Task)
        {
            if (Response is OpenMailingGroupResponse)
            {
                OpenMailingGroupResponse Rspns = (OpenMailingGroupResponse)Response;
                if (Rspns.Item.GetType() == typeof(OpenMailingGroupResponseOpenMailingGroupAccept))
                {
                    OpenMailingGroupResponseOpenMailingGroupAccept ok = (OpenMailingGroupResponseOpenMailingGroupAccept)Rspns.Item;
                    // Save USPS ID
                    DBUtilities.SaveTaskID(this._MailingGroup._cnOpenedIMDataforTask,
                                           Task.JalviNoMailingID, Task.SegmentID, "MailingGroupID", ok.MailingGroupID);
                    // The group ID is stored in the task database and on the mailing group before
                    // the status is checked, so it is kept even when the accept status is not
                    // Item0; PrepareMessage reads it back for the close.
                    this._MailingGroup.USPSMailingID = ok.MailingGroupID;
                    if (ok.Status == MailxmlStatusType.Item0)       // If status is 0 = Acknowledged
                    {
                        Task.TaskStatus = Enums.TaskStatus.Accepted;
                        Task.ErrorCode = null;
                        Task.ErrorDescription = null;
                        Task.DateCompleted = DateTime.Now;
                    }
                    else
                    {
                        Task.TaskStatus = Enums.TaskStatus.Error;
                        Task.ErrorCode = "";
                        Task.ErrorDescription = "";
                        if (ok.ReturnInfo.errorWarning[0].Code != null)
                        {
                            for (int i = 0; i <= ok.ReturnInfo.errorWarning.Length - 1; i++)
                            {
                                Task.ErrorCode += ok.ReturnInfo.errorWarning[i].Code + "|";
                                Task.ErrorDescription += ok.ReturnInfo.errorWarning[i].ErrorDescription + "|";
                            }
                        }
                    }
                }
                else if (Rspns.Item.GetType() == typeof(OpenMailingGroupResponseOpenMailingGroupReject))
                {
                    OpenMailingGroupResponseOpenMailingGroupReject nok = (OpenMailingGroupResponseOpenMailingGroupReject)Rspns.Item;
                    Task.TaskStatus = Enums.TaskStatus.Rejected;
                    Task.ErrorCode = "";
                    Task.ErrorDescription = "";
                    if (nok.ReturnInfo.errorWarning[0].Code != null)
                    {
                        for (int i = 0; i <= nok.ReturnInfo.errorWarning.Length - 1; i++)
                        {
                            Task.ErrorCode += nok.ReturnInfo.errorWarning[i].Code + "|";
                            Task.ErrorDescription += nok.ReturnInfo.errorWarning[i].ErrorDescription + "|";
                        }
                    }
                }
                else
                {
                    Task.TaskStatus = Enums.TaskStatus.Error;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "OpenMailingGroup: Unknown response type: " + Rspns.Item.GetType().ToString();
                }
            }
            else if (Response is CloseMailingGroupResponse)
            {
                // Close handling follows the open branch, except that no group ID is saved.
                CloseMailingGroupResponse Rspns = (CloseMailingGroupResponse)Response;
                if (Rspns.Item.GetType() == typeof(CloseMailingGroupResponseCloseMailingGroupAccept))
                {
                    CloseMailingGroupResponseCloseMailingGroupAccept ok = (CloseMailingGroupResponseCloseMailingGroupAccept)Rspns.Item;
                    if (ok.Status == MailxmlStatusType.Item0)       // If status is 0 = Acknowledged
                    {
                        Task.TaskStatus = Enums.TaskStatus.Accepted;
                        Task.ErrorCode = null;
                        Task.ErrorDescription = null;
                        Task.DateCompleted = DateTime.Now;
                    }
                    else
                    {
                        Task.TaskStatus = Enums.TaskStatus.Error;
                        Task.ErrorCode = "";
                        Task.ErrorDescription = "";
                        if (ok.ReturnInfo.errorWarning[0].Code != null)
                        {
                            for (int i = 0; i <= ok.ReturnInfo.errorWarning.Length - 1; i++)
                            {
                                Task.ErrorCode += ok.ReturnInfo.errorWarning[i].Code + "|";
                                Task.ErrorDescription += ok.ReturnInfo.errorWarning[i].ErrorDescription + "|";
                            }
                        }
                    }
                }
                else if (Rspns.Item.GetType() == typeof(CloseMailingGroupResponseCloseMailingGroupReject))
                {
                    CloseMailingGroupResponseCloseMailingGroupReject nok = (CloseMailingGroupResponseCloseMailingGroupReject)Rspns.Item;
                    Task.TaskStatus = Enums.TaskStatus.Rejected;
                    Task.ErrorCode = "";
                    Task.ErrorDescription = "";
                    if (nok.ReturnInfo.errorWarning[0].Code != null)
                    {
                        for (int i = 0; i <= nok.ReturnInfo.errorWarning.Length - 1; i++)
                        {
                            Task.ErrorCode += nok.ReturnInfo.errorWarning[i].Code + "|";
                            Task.ErrorDescription += nok.ReturnInfo.errorWarning[i].ErrorDescription + "|";
                        }
                    }
                }
                else
                {
                    Task.TaskStatus = Enums.TaskStatus.Error;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "CloseMailingGroup: Unknown response type: " + Rspns.Item.GetType().ToString();
                }
            }
            else
            {
                // A response that is neither an Open nor a Close response is reported with its
                // type name.
                Task.TaskStatus = Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Open/CloseMailingGroup: Unknown response type: " + Response.GetType().ToString();
            }
        }

        /// <summary>
        /// Used in the FAKE environment. An open stores "-1" as the MailingGroupID in the task
        /// database and sets USPSMailingID to "FakePostalOne", so a later close's PrepareMessage
        /// reads "-1". Open and close both end Accepted with a completion time, and any other
        /// message type ends as Error.
        /// </summary>
        void ProcessFakeResponse(Task Task)
        {
            if (Task.MessageType == Enums.TaskMessageType.OpenMailingGroup)
            {
                DBUtilities.SaveTaskID(this._MailingGroup._cnOpenedIMDataforTask,
                                       Task.JalviNoMailingID, Task.SegmentID, "MailingGroupID", "-1");
                this._MailingGroup.USPSMailingID = "FakePostalOne";
                Task.TaskStatus = Enums.TaskStatus.Accepted;
                Task.ErrorCode = null;
                Task.ErrorDescription = null;
                Task.DateCompleted = DateTime.Now;
            }
            else if (Task.MessageType == Enums.TaskMessageType.CloseMailingGroup)
            {
                Task.TaskStatus = Enums.TaskStatus.Accepted;
                Task.ErrorCode = null;
                Task.ErrorDescription = null;
                Task.DateCompleted = DateTime.Now;
            }
            else
            {
                Task.TaskStatus = Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Open/CloseMailingGroup: Unknown response type: FAKE";
            }
        }

        /// <summary>
        /// Handles a retrieval whose reply is not ready yet. Exactly one ErrorWarning with trimmed
        /// code 1502 keeps the task ComeBackLater, storing that code and description as given. Any
        /// other shape, including two 1502 entries, gives ComeBackLaterError with all codes and
        /// descriptions pipe-joined, for example "1502|X|".
        /// </summary>
        void ProcessNotAvailableResponse(messageResponseNotAvailableResponseType Rspns, Task Task)
        {
            if (Rspns.ReturnInfo.ErrorWarning.Length == 1 && Rspns.ReturnInfo.ErrorWarning[0].Code.Trim() == "1502")
            {
                Task.TaskStatus = Enums.TaskStatus.ComeBackLater;
                Task.ErrorCode = Rspns.ReturnInfo.ErrorWarning[0].Code;
                Task.ErrorDescription = Rspns.ReturnInfo.ErrorWarning[0].ErrorDescription;
            }
            else
            {
                Task.TaskStatus = Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = string.Empty;
                Task.ErrorDescription = string.Empty;
                for (int nResults = 0; nResults <= Rspns.ReturnInfo.ErrorWarning.Length - 1; nResults++)
                {
                    Task.ErrorCode += Rspns.ReturnInfo.ErrorWarning[nResults].Code + "|";
                    Task.ErrorDescription += Rspns.ReturnInfo.ErrorWarning[nResults].ErrorDescription + "|";
                }
            }
        }
    }
}
