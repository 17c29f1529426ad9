/*
 * Builds a segment's three PostalOne qualification report messages, sends them, and records each
 * reply on the Task. The three messages are the summary, the detail listing every tray, sack and
 * pallet with its rate groups, and the mail pieces listing the IMb serial ranges in each
 * container. RetrieveData must run first: it refills the private tray, pallet and piece lists from
 * PSData and sets Containers, which the detail and mail piece requests read. SendMessage
 * deserializes a task's MessageContent into one of the request types those builders produce, and
 * PrepareMessage fills in the stored mailing group ID and credentials. It then calls the service
 * for the runtime environment, and ProcessResponse maps the reply onto the task. CheckStatus polls
 * a tracking ID for replies that come later; in the FAKE environment no service is called and the
 * task is simply accepted.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

using FendaVia.Presort.Data;
using JalviNo.IntelligentMail;
using JalviNo.USPS;
using OBLEREN.Data;
using USPSMailing;

namespace OBLEREN
{
    /// <summary>
    /// The qualification report of a segment: its summary, its detail (the containers and what
    /// they hold) and its mail pieces (the IMb serial ranges in each container). RetrieveData reads
    /// the segment's containers and pieces from the batch's PSData once, and the three requests
    /// are built from what it read.
    /// </summary>
    public class QualificationReport : MessageGroup
    {
        /// <summary>
        /// One tray or sack of the segment, as read from TrayTagOutput.
        /// </summary>
        private class TrayRow
        {
            /// <summary>
            /// The tray number. Pieces are matched to their tray by it, and padded to four digits
            /// it becomes the tray's ContainerID, e.g. 12 gives "0012".
            /// </summary>
            public int TrayNo;
            /// <summary>
            /// Raw TraySize text; GetContainerInfoData turns it into the container type through
            /// UspsConversions.ConvertTraySize.
            /// </summary>
            public string TraySize;
            /// <summary>
            /// Raw level text, turned into the sortation level. Trays of level '24' are filtered
            /// out by the query and never stored.
            /// </summary>
            public string TrayLevel;
            /// <summary>
            /// The tray's FirstOfZip value, trimmed of padding.
            /// </summary>
            public string DestinationZip;
            /// <summary>
            /// SumOfWeight in ounces; GetContainerInfoData divides by 16 to report pounds.
            /// </summary>
            public double Weight;
            /// <summary>
            /// When true, PalletID names the pallet the tray rides on. That pallet then becomes the
            /// tray's ParentContainerID, and only pallets named this way are kept.
            /// </summary>
            public bool InPallet;
            public string PalletID;
        }

        /// <summary>
        /// One mail piece of the segment, as read from AddressOutput.
        /// </summary>
        private class PieceRow
        {
            /// <summary>
            /// Sequence number of the piece. The first and last numbers seen in a rate group become
            /// its MailStartSeqNo and MailEndSeqNo.
            /// </summary>
            public int SeqNo;
            /// <summary>
            /// The tray holding the piece. It links the piece to its TrayRow and, padded to four
            /// digits, to a ContainerID.
            /// </summary>
            public int TrayNo;
            /// <summary>
            /// Upper-cased rate category. Characters 4-5 (Substring(4, 2)) hold the rate code, so
            /// the text must be at least six characters long or the substring throws.
            /// </summary>
            public string RateCat;
            /// <summary>
            /// Per-piece postage. It splits a tray's pieces into detail groups and, for metered
            /// permits, picks the version ID.
            /// </summary>
            public double Postage;
            /// <summary>
            /// The trimmed IMb payload, parsed by the IMB class when serial ranges are built.
            /// </summary>
            public string IMB;
        }

        /// <summary>
        /// Kept from RetrieveData so GetContainerInfoData can build each pallet's container barcode
        /// with the same mailer ID.
        /// </summary>
        private string _USPSMailerID;
        /// <summary>
        /// Trays that hold at least one kept piece, in tray order. Cleared and refilled by each
        /// RetrieveData call, as are the pallet and piece lists below.
        /// </summary>
        private List<TrayRow> _Trays = new List<TrayRow>();
        private List<PalletInfo> _Pallets = new List<PalletInfo>();
        private List<PieceRow> _Pieces = new List<PieceRow>();

        /// <summary>
        /// The workflow ID is fixed here, so every QualificationReport reports itself under the
        /// qualification report workflow.
        /// </summary>
        public QualificationReport(SegmentMailingGroup smg) : base(smg)
        {
            WorkflowID = SegmentMailingGroup.PostalOneWorkflow.QualificationReport;
        }

        /// <summary>
        /// The segment's containers: its trays and sacks that still hold a piece, then the pallets
        /// they ride on. Set by RetrieveData; the detail report and the mail pieces refer to them
        /// by ContainerID.
        /// </summary>
        public ContainerInfoData[] Containers { get; set; }

        // Abstract function overrides //
        public override void SendMessage(Task Task)
        {
            // Deserializing, calling the service and mapping the reply share one try. Any failure
            // therefore ends as a task status and error text rather than an escaping exception.
            try
            {
                // Only the three qualification report types set a serializer; any other type
                // leaves it null and the Deserialize call below fails into the generic catch.
                XmlSerializer serializer = null;

                if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.QualificationReportSummaryCreate)
                {
                    serializer = new XmlSerializer(typeof(QualificationReportSummaryCreateRequest_262));
                }
                else if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.QualificationReportDetailCreate)
                {
                    serializer = new XmlSerializer(typeof(QualificationReportDetailCreateRequest_262));
                }
                else if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.MailPieceCreate)
                {
                    serializer = new XmlSerializer(typeof(MailPieceCreateRequest_262));
                }

                // The mail piece content is stored compressed, but Task has already decompressed
                // it when it was loaded.
                object Request;
                // MessageContent must be the XML of the request type chosen above, or Deserialize
                // throws and the task becomes a Generic Exception error.
                using (StringReader reader = new StringReader(Task.MessageContent))
                {
                    Request = serializer.Deserialize(reader);
                }
                // Without this step the request would go out with the mailing group ID and login
                // as they stood when it was built, e.g. the "0" placeholder of a mail piece
                // request.
                PrepareMessage(Request, Task);

                using (MailingService Mailing = EDoc.CreateMailingService())
                {
                    // Rereads the local settings so the runtime environment read next, and the
                    // credentials PrepareMessage reads, reflect what is on disk now.
                    _MailingGroup.ParentBatch._settings.Local.RefreshFromDisk();

                    Common.eDocs.Enums.RuntimeEnvironment ENV = _MailingGroup.ParentBatch._settings.Local.RuntimeEnvironment;
                    object Response = null;

                    // FAKE never touches the network and marks the task accepted. The
                    // MailingService created above is still disposed at the end of the using
                    // block.
                    if (ENV == Common.eDocs.Enums.RuntimeEnvironment.FAKE)
                    {
                        ProcessFakeResponse(Task);
                    }
                    else // PROD or STAGING
                    {
                        // The endpoint is chosen per call from the environment, so one build of
                        // the code can send to production or staging.
                        Mailing.Url = GetServiceURL(ENV);

                        // The same three-way dispatch as the serializer. Any other message type
                        // has already failed at Deserialize, so one of these calls always runs
                        // here.
                        if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.QualificationReportSummaryCreate)
                        {
                            Response = Mailing.QualificationReportSummaryCreate_262((QualificationReportSummaryCreateRequest_262)Request);
                        }
                        else if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.QualificationReportDetailCreate)
                        {
                            Response = Mailing.QualificationReportDetailCreate_262((QualificationReportDetailCreateRequest_262)Request);
                        }
                        else if (Task.MessageType == Common.eDocs.Enums.TaskMessageType.MailPieceCreate)
                        {
                            Response = Mailing.MailPieceCreate_262((MailPieceCreateRequest_262)Request);
                        }

                        // Summary, detail and mail piece replies all go through the one handler,
                        // which tells them apart by their response type.
                        ProcessResponse(Response, Task);
                    }
                }
            }
            catch (SoapException Ex)
            {
                // The SOAP detail's first child carries, as text, a whole mailxml document, which
                // is parsed here so its elements can be found by their prefixed names.
                XmlDocument Doc = new XmlDocument();
                Doc.LoadXml(Ex.Detail.FirstChild.InnerText);
                // The [0] index of an empty node list gives null rather than throwing. A document
                // with no mailxml:Fault therefore takes the else branch below.
                XmlNode FaultNode = Doc.GetElementsByTagName("mailxml:Fault")[0];
                if (FaultNode != null)
                {
                    // Taken from the first ErrorWarning in the document. Its TrackingID decides
                    // whether the message is failed or merely pending.
                    XmlNode TrackingIDNode
                        = Doc.GetElementsByTagName("mailxml:ErrorWarning")[0]["mailxml_defs:TrackingID"];

                    // With no tracking ID there is nothing to poll later, so the task is a plain
                    // error carrying the fault's code and description.
                    if (TrackingIDNode == null)
                    {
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
                        // A tracking ID means the reply can still be fetched. The task is marked
                        // ComeBackLater and keeps the ID, which CheckStatus sends in its retrieval
                        // request.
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
                    // With no Fault element, the raw detail text is kept as the error description
                    // so the reply can still be read from the task.
                    Status = MessageGroupStatus.Sent;

                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "Fault Element Not Found: " + Ex.Detail.InnerText;
                }
            }
            catch (System.Net.WebException Ex)
            {
                // Transport failures keep the full exception text, stack included, in
                // ErrorDescription, with "-" as the code.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "WebException: " + Ex.ToString();
            }
            catch (Exception Ex)
            {
                // Everything else lands here, including a failed Deserialize of unexpected content
                // and a missing element in the SOAP fault's document.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Generic Exception: " + Ex.ToString();
            }
        }

        /// <summary>
        /// Polls PostalOne for the reply to a message sent earlier, using Task.USPSTrackingID.
        /// Failures are marked ComeBackLaterError, where SendMessage uses Error for the same
        /// failures.
        /// </summary>
        public override void CheckStatus(Task Task)
        {
            // Build the message response retrieval request
            MessageResponseRetrievalRequest_262 RetrievalRequest = new MessageResponseRetrievalRequest_262();

            try
            {
                // The retrieval request reuses the mailing group's login and submitter details; it
                // asks for exactly one tracking ID, the task's.
                RetrievalRequest.AuthenticationInfo = _MailingGroup.PostalOneLogin;
                RetrievalRequest.MessageResponseRetrievalRequest = new MessageResponseRetrievalRequest();
                RetrievalRequest.MessageResponseRetrievalRequest.SubmittingParty
                    = _MailingGroup.ParentBatch.SubmittingParty;
                RetrievalRequest.MessageResponseRetrievalRequest.SubmittingSoftware
                    = _MailingGroup.SubmittingSoftware;
                RetrievalRequest.MessageResponseRetrievalRequest.MessageResponse = new messageResponseRetrievalRequestType[1];
                RetrievalRequest.MessageResponseRetrievalRequest.MessageResponse[0]
                    = new messageResponseRetrievalRequestType();
                RetrievalRequest.MessageResponseRetrievalRequest.MessageResponse[0].TrackingID
                    = Task.USPSTrackingID;

                // Incremented before the call, so the count includes attempts that then fail.
                Task.USPSTrackingIDRetries++;

                object[] Responses;
                // The environment comes from a freshly made Settings instance here, not from the
                // batch's _settings that SendMessage refreshes and reads.
                Common.eDocs.Enums.RuntimeEnvironment ENV = new Settings(null, null).Local.RuntimeEnvironment;

                if (ENV == Common.eDocs.Enums.RuntimeEnvironment.FAKE)
                {
                    // In FAKE the poll itself is skipped and the task is accepted directly, as in
                    // SendMessage.
                    ProcessFakeResponse(Task);
                }
                else // PROD or STAGING
                {
                    using (MailingService Mailing = EDoc.CreateMailingService())
                    {
                        Mailing.Url = GetServiceURL(ENV);

                        // The reply is an array, and only its first element is inspected, matching
                        // the single tracking ID asked for.
                        Responses
                            = Mailing.MessageResponseRetrieval_262(RetrievalRequest);
                    }

                    // The query results wrap the original create response, so the handler used
                    // for direct replies can process it.
                    if (Responses[0] is messageResponseRetrievalResponseType)
                    {
                        // A ready reply. Its Item holds the query results, and their Item is the
                        // original create response.
                        messageResponseRetrievalResponseType Response = (messageResponseRetrievalResponseType)Responses[0];

                        ProcessResponse(((messageResponseRetrievalResponseTypeQueryResults)
                            Response.Item).Item, Task);
                    }
                    else if (Responses[0] is messageResponseNotAvailableResponseType)
                    {
                        // Not ready yet, or failed; ProcessNotAvailableResponse decides which from
                        // the error codes.
                        ProcessNotAvailableResponse(
                            (messageResponseNotAvailableResponseType)Responses[0], Task);
                    }
                    else
                    {
                        // The type name is put in the message; this throw is caught below and
                        // recorded as a Generic Exception with ComeBackLaterError.
                        throw new Exception(
                            "QualificationReport: Unknown response type \"" +
                            Responses[0].GetType()?.ToString() + "\".");
                    }
                }
            }
            catch (SoapException Ex)
            {
                // The fault document is parsed the same way as in SendMessage, but here the code
                // is trimmed before it is compared.
                XmlDocument Doc = new XmlDocument();
                Doc.LoadXml(Ex.Detail.FirstChild.InnerText);
                XmlNode FaultNode = Doc.GetElementsByTagName("mailxml:Fault")[0];
                if (FaultNode != null)
                {
                    Task.ErrorCode
                        = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText.Trim();
                    Task.ErrorDescription
                        = FaultNode["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;

                    // Code "1502" is treated as in ProcessNotAvailableResponse: the reply is not
                    // ready, so the task is simply to be polled again.
                    if (Task.ErrorCode == "1502")
                    {
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLater;
                    }
                    else
                    {
                        // Any other fault code is recorded as ComeBackLaterError, keeping the code
                        // and description from the fault.
                        Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                    }
                }
                else
                {
                    // No Fault element: the raw SOAP detail text is kept for the task's error
                    // description.
                    Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                    Task.ErrorCode = "-";
                    Task.ErrorDescription = "Fault Element Not Found: " + Ex.Detail.InnerText;
                }
            }
            catch (System.Net.WebException Ex)
            {
                // Transport errors while polling use ComeBackLaterError, where SendMessage records
                // Error for them.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "WebException: " + Ex.ToString();
            }
            catch (Exception Ex)
            {
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLaterError;
                Task.ErrorCode = "-";
                Task.ErrorDescription = "Generic Exception: " + Ex.ToString();
            }
        }

        /// <summary>
        /// Reads the segment's trays, pallets and pieces. Pieces follow the filter the postage
        /// statement uses (removed sequences and sort level 26 left out, tray range inclusive);
        /// trays follow BatchData's (tray level '24' left out), and a tray is kept only while one of
        /// its pieces is. Pallets are the ones PresortInfo finds for the tray range that carry a
        /// kept tray.
        /// </summary>
        public override void RetrieveData(OleDbConnection cnPSData, string USPSMailerID)
        {
            // Declared outside the try so the finally block can close whichever reader or command
            // is still open when an exception is thrown.
            OleDbCommand Command = null;
            OleDbDataReader Data = null;

            try
            {
                // Each call starts from empty lists. A second call replaces the data rather than
                // appending duplicate trays and pieces.
                _USPSMailerID = USPSMailerID;
                _Trays.Clear();
                _Pallets.Clear();
                _Pieces.Clear();

                // Two tray numbers, first and last of the segment, both inclusive in the queries
                // below, e.g. {1, 40} covers trays 1 to 40.
                int[] TrayRange = _MailingGroup.GetPartialMailingContainerRange();

                // Ordered by tray then sequence, so GetContainerDetailData sees each tray's pieces
                // in sequence order and the last piece of a group sets its end number.
                Command = new OleDbCommand(
                    "SELECT " +
                    "  SeqNo, TrayNo, RateCat, Postage, IMB " +
                    "FROM " +
                    "  AddressOutput " +
                    "WHERE " +
                    "  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                    $" TrayNo >= {TrayRange[0]} AND TrayNo <= {TrayRange[1]} AND " +
                    " SortLevel <> 26 " +
                    "ORDER BY TrayNo, SeqNo", cnPSData);

                Data = Command.ExecuteReader();
                // Every tray with at least one kept piece; the tray loop below drops the rest.
                HashSet<int> TraysWithPieces = new HashSet<int>();
                while (Data.Read())
                {
                    PieceRow Piece = new PieceRow();
                    Piece.SeqNo = Convert.ToInt32(Data["SeqNo"]);
                    Piece.TrayNo = Convert.ToInt32(Data["TrayNo"]);
                    // Upper-cased so the rate code taken from characters 4-5 matches the
                    // converters however the column was stored.
                    Piece.RateCat = Data["RateCat"].ToString().ToUpper();
                    Piece.Postage = Convert.ToDouble(Data["Postage"]);
                    // Trimmed so trailing blanks in the column do not reach the IMB parser.
                    Piece.IMB = Data["IMB"].ToString().Trim();
                    _Pieces.Add(Piece);
                    TraysWithPieces.Add(Piece.TrayNo);
                }
                // The reader is closed before the next command runs on the same connection.
                Data.Close();
                Command.Dispose();

                // Besides level '24', trays with TraySize 5 are filtered out here; the range
                // filter matches the piece query.
                Command = new OleDbCommand(
                    "SELECT " +
                    "  TrayNo, TraySize, TrayLevel, FirstOfZip, SumOfWeight, InPallet, PalletID " +
                    "FROM " +
                    "  TrayTagOutput " +
                    "WHERE " +
                    "  TrayLevel <> '24' AND TraySize <> 5 AND " +
                    $" TrayNo >= {TrayRange[0]} AND TrayNo <= {TrayRange[1]} " +
                    "ORDER BY TrayNo", cnPSData);

                Data = Command.ExecuteReader();
                HashSet<string> PalletsWithTrays = new HashSet<string>();
                while (Data.Read())
                {
                    TrayRow Tray = new TrayRow();
                    Tray.TrayNo = Convert.ToInt32(Data["TrayNo"]);
                    // A tray whose pieces were all filtered out, e.g. all in SequenceRemoved or of
                    // sort level 26, is skipped and never becomes a container.
                    if (!TraysWithPieces.Contains(Tray.TrayNo))
                    {
                        continue;
                    }
                    Tray.TraySize = Data["TraySize"].ToString();
                    Tray.TrayLevel = Data["TrayLevel"].ToString();
                    Tray.DestinationZip = Data["FirstOfZip"].ToString().Trim();
                    Tray.Weight = Convert.ToDouble(Data["SumOfWeight"]);
                    // InPallet is converted to bool, so the column must hold a value
                    // Convert.ToBoolean accepts.
                    Tray.InPallet = Convert.ToBoolean(Data["InPallet"]);
                    Tray.PalletID = Data["PalletID"].ToString();
                    _Trays.Add(Tray);
                    // Collects the pallet IDs of kept trays; only those pallets are reported, so a
                    // pallet whose trays were all dropped disappears too.
                    if (Tray.InPallet)
                    {
                        PalletsWithTrays.Add(Tray.PalletID);
                    }
                }
                Data.Close();

                // PresortInfo supplies the pallet details for the tray range; the set built above
                // filters them down to pallets that carry a kept tray.
                foreach (PalletInfo Pallet in PresortInfo.GetPalletsFromTrayRange(cnPSData, TrayRange))
                {
                    if (PalletsWithTrays.Contains(Pallet.PalletID))
                    {
                        _Pallets.Add(Pallet);
                    }
                }

                // Built only once all three lists are final, because containers take their details
                // from the pieces and their parents from the pallets.
                Containers = GetContainerInfoData();
            }
            catch (Exception Ex)
            {
                // The inner message is repeated in the outer text so a caller that shows only
                // Message still sees the cause.
                throw new Exception("Error Retrieving data in QualificationReport." + Environment.NewLine + Ex.Message, Ex);
            }
            finally
            {
                // After a normal run the reader is already closed; this covers the path where an
                // exception left one open.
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
        /// Needs no PSData rows: all the values come from the mailing group, its batch and the
        /// software constants.
        /// </summary>
        public QualificationReportSummaryCreateRequest_262 GetQualificationReportSummaryCreateRequest()
        {
            try
            {
                QualificationReportSummaryCreateRequest_262 QRSRequest = new QualificationReportSummaryCreateRequest_262();
                QRSRequest.AuthenticationInfo = _MailingGroup.PostalOneLogin;
                QRSRequest.QualificationReportSummaryCreateRequest = new QualificationReportSummaryCreateRequest();

                QualificationReportSummaryCreateRequest Req = QRSRequest.QualificationReportSummaryCreateRequest;
                Req.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
                Req.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
                // The tracking ID is asked of the mailing group for this message group, so the
                // summary, detail and mail piece requests all pass the same object.
                Req.SubmitterTrackingID = _MailingGroup.GetSubmitterTrackingID(this);
                Req.CustomerGroupID = _MailingGroup.ParentBatch.CustomerGroupID;
                // Like the postage statement, the mailing group ID is only known once the open
                // mailing group task is accepted; PrepareMessage fills it in before sending.
                Req.MailingGroupID = _MailingGroup.USPSMailingID;
                // One segment of one class of mail; the attribute is always sent.
                Req.MixedMailFlag = yesNo.No;

                qualificationReportSummaryDataType Summary = Req.QualificationReportSummary = new qualificationReportSummaryDataType();
                // The same mailing-segment ID is used by the detail request, which is how the two
                // reports are matched.
                Summary.CustomerQualificationReportID = GetCustomerQualificationReportID();
                Summary.BatchManifestIndicator = _MailingGroup.ParentBatch.BatchManifestReport ? yesNo.Yes : yesNo.No;
                Summary.FormType = _MailingGroup.ParentBatch.MailingClass;
                // The prepared date is taken when the request is built, not when SendMessage later
                // sends it.
                Summary.PreparedDate = DateTime.Now;
                Summary.InformedAddressIndicator = yesNo.No;
                Summary.PresortSWCompany = SegmentMailingGroup.SOFTWARE_VENDOR;
                Summary.PresortSWProduct = SegmentMailingGroup.PRESORT_SOFTWARE_NAME;
                Summary.PresortSWVersion = SegmentMailingGroup.PRESORT_SOFTWARE_VERSION;

                return QRSRequest;
            }
            catch (Exception Ex)
            {
                throw new Exception("Error getting QualificationReportSummary request." +
                    Environment.NewLine + Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Reads Containers, so RetrieveData must have run. Otherwise ContainerInfoData is null and
        /// the report carries no containers.
        /// </summary>
        public QualificationReportDetailCreateRequest_262 GetQualificationReportDetailCreateRequest()
        {
            try
            {
                QualificationReportDetailCreateRequest_262 QRDRequest = new QualificationReportDetailCreateRequest_262();
                QRDRequest.AuthenticationInfo = _MailingGroup.PostalOneLogin;
                QRDRequest.QualificationReportDetailCreateRequest = new QualificationReportDetailCreateRequest();

                QualificationReportDetailCreateRequest Req = QRDRequest.QualificationReportDetailCreateRequest;
                Req.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
                Req.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
                Req.SubmitterTrackingID = _MailingGroup.GetSubmitterTrackingID(this);
                Req.CustomerGroupID = _MailingGroup.ParentBatch.CustomerGroupID;
                Req.MailingGroupID = _MailingGroup.USPSMailingID;
                Req.MixedMailFlag = yesNo.No;

                qualificationReportDetailDataType Detail = Req.QualificationReport = new qualificationReportDetailDataType();
                // The same ID as the summary, which ties the two reports together.
                Detail.CustomerQualificationReportID = new string[] { GetCustomerQualificationReportID() };
                Detail.ContainerInfoData = Containers;
                // The document versions listed here are the ones the container details refer to by
                // VersionID, from GetVersionID.
                Detail.DocumentVersionDataWithPermit = GetDocumentVersionDataWithPermit();

                return QRDRequest;
            }
            catch (Exception Ex)
            {
                throw new Exception("Error getting QualificationReportDetail request." +
                    Environment.NewLine + Ex.Message, Ex);
            }
        }

        /// <summary>
        /// One MPSRBlock per container that holds pieces, naming the container and the serial
        /// ranges of its pieces' IMbs; pallets hold no pieces of their own and are left out.
        /// </summary>
        public MailPieceCreateRequest_262 GetMailPieceCreateRequest(ContainerInfoData[] Containers)
        {
            // The parameter hides the Containers property; passing that property gives blocks for
            // the containers in the detail report.
            try
            {
                MailPieceCreateRequest_262 MPCRequest = new MailPieceCreateRequest_262();
                MPCRequest.AuthenticationInfo = _MailingGroup.PostalOneLogin;
                MPCRequest.MailPieceCreateRequest = new MailPieceCreateRequest();

                MailPieceCreateRequest Req = MPCRequest.MailPieceCreateRequest;
                Req.SubmittingParty = _MailingGroup.ParentBatch.SubmittingParty;
                Req.SubmittingSoftware = _MailingGroup.SubmittingSoftware;
                Req.SubmitterTrackingID = _MailingGroup.GetSubmitterTrackingID(this);

                List<MPSRBlockType> Blocks = new List<MPSRBlockType>();
                foreach (ContainerInfoData Container in Containers)
                {
                    // Pieces are matched by their padded tray number. A container no piece matches
                    // returns an empty array and gets no block.
                    PSRBlockType[] SerialRanges = GetPieceSerialRanges(Container.ContainerID);
                    if (SerialRanges.Length == 0)
                    {
                        continue;
                    }
                    MPSRBlockType Block = new MPSRBlockType();
                    Block.ContainerID = new string[] { Container.ContainerID };
                    Block.PSRBlock = SerialRanges;
                    Blocks.Add(Block);
                }
                // Holds the per-container blocks, in the order of the containers passed in.
                mailPieceBlockGroupType BlockGroup = new mailPieceBlockGroupType();
                BlockGroup.MPSRBlock = Blocks.ToArray();

                // The choice arrays must stay the same length, with names and items at matching
                // positions. Placeholder mailing group ID; PrepareMessage replaces it with the
                // stored ID before the request is sent.
                Req.ItemsElementName = new ItemsChoiceType11[3];
                // Three parallel slots. ItemsElementName[i] names what Items[i] holds, and
                // PrepareMessage finds the mailing group slot by that name.
                Req.Items = new object[3];
                Req.ItemsElementName[0] = ItemsChoiceType11.CustomerGroupID;
                Req.Items[0] = _MailingGroup.ParentBatch.CustomerGroupID;
                Req.ItemsElementName[1] = ItemsChoiceType11.MailingGroupID;
                Req.Items[1] = "0";
                Req.ItemsElementName[2] = ItemsChoiceType11.MailPieceBlockGroup;
                Req.Items[2] = BlockGroup;

                return MPCRequest;
            }
            catch (Exception Ex)
            {
                throw new Exception("Error getting MailPieceCreate request." +
                    Environment.NewLine + Ex.Message, Ex);
            }
        }

        /// <summary>
        /// The container's pieces, by IMb serial number, cut into ranges of consecutive serials
        /// that share the rest of the IMb tracking code and the service level. Example: serials
        /// 101, 102, 103 and 107 give the ranges 101-103 and 107-107.
        /// </summary>
        private PSRBlockType[] GetPieceSerialRanges(string ContainerID)
        {
            // Service levels are stored per IMB object, not per payload, so each piece keeps its
            // own entry even when two payloads are equal.
            List<IMB> Barcodes = new List<IMB>();
            Dictionary<IMB, serviceLevelIndicatorType> ServiceLevels = new Dictionary<IMB, serviceLevelIndicatorType>();
            foreach (PieceRow Piece in _Pieces)
            {
                // A piece in tray 12 matches the container "0012".
                if (Piece.TrayNo.ToString().PadLeft(4, '0') != ContainerID)
                {
                    continue;
                }
                IMB Barcode = new IMB();
                Barcode.Payload = Piece.IMB;
                Barcodes.Add(Barcode);
                // The piece's rate code (characters 4-5 of RateCat) is turned into a rate level
                // and then into a service level, as the container details do.
                ServiceLevels.Add(Barcode, UspsConversions.ConvertRateLevelToSL(
                    UspsConversions.ConvertContainerRateLevel(Piece.RateCat.Substring(4, 2))));
            }
            // Ordinal comparison gives a culture-independent order. A run is only extended below
            // when the next barcode's serial is exactly one more than the run's end.
            Barcodes.Sort(delegate(IMB x, IMB y) { return string.CompareOrdinal(x.TrackingCode, y.TrackingCode); });

            List<PSRBlockType> Blocks = new List<PSRBlockType>();
            // Range tracks the mailer ID and highest serial of the open run; First and Last are
            // the IMBs at its ends, which become the block's bounds.
            MailPieceRange Range = null;
            IMB First = null;
            IMB Last = null;
            foreach (IMB Barcode in Barcodes)
            {
                // A run continues only with the next serial and the same mailer ID, barcode ID,
                // service type and service level as its first piece. Serials 101, 102 and 104 give
                // 101-102, then a new run at 104.
                if (Range != null &&
                    Barcode.SerialNbrAsInt == Range.EndSerialNumber + 1 &&
                    Barcode.MailerID == Range.USPSMailerID &&
                    Barcode.BarcodeID == First.BarcodeID &&
                    Barcode.ServiceID == First.ServiceID &&
                    ServiceLevels[Barcode] == ServiceLevels[First])
                {
                    Range.EndSerialNumber = Barcode.SerialNbrAsInt;
                    Last = Barcode;
                    continue;
                }
                // A barcode that breaks the run closes the open block before a new run starts with
                // it.
                if (Range != null)
                {
                    Blocks.Add(NewPSRBlock(First, Last, ServiceLevels[First]));
                }
                Range = (MailPieceRange)RangeFactory.CreateRange(RangeType.MailPiece);
                Range.USPSMailerID = Barcode.MailerID;
                Range.StartSerialNumber = Barcode.SerialNbrAsInt;
                Range.EndSerialNumber = Barcode.SerialNbrAsInt;
                First = Barcode;
                Last = Barcode;
            }
            // Flushes the last run. With no pieces Range stays null and an empty array is
            // returned.
            if (Range != null)
            {
                Blocks.Add(NewPSRBlock(First, Last, ServiceLevels[First]));
            }

            return Blocks.ToArray();
        }

        /// <summary>
        /// A serial range from its lowest and highest IMb; the service type ID doubles as the
        /// range's service type code.
        /// </summary>
        private PSRBlockType NewPSRBlock(IMB Lowest, IMB Highest, serviceLevelIndicatorType ServiceLevel)
        {
            // IMBLS holds the lower bound of the range and IMBUS the upper; each is split into
            // barcode ID, service type, mailer ID and serial number.
            PSRBlockType Block = new PSRBlockType();
            Block.IMBLS = new PSRBlockTypeIMBLS();
            Block.IMBLS.BarcodeID = Lowest.BarcodeID;
            Block.IMBLS.ServiceTypeID = Lowest.ServiceID;
            Block.IMBLS.MailerID = Lowest.MailerID;
            Block.IMBLS.SerialNumber = Lowest.SerialNbr;
            Block.IMBUS = new PSRBlockTypeIMBUS();
            Block.IMBUS.BarcodeID = Highest.BarcodeID;
            Block.IMBUS.ServiceTypeID = Highest.ServiceID;
            Block.IMBUS.MailerID = Highest.MailerID;
            Block.IMBUS.SerialNumber = Highest.SerialNbr;
            Block.Item = Lowest.ServiceID;
            Block.SLI = ServiceLevel;
            return Block;
        }

        /// <summary>
        /// The mailing and segment together name the report, e.g. mailing "1042" segment 2 gives
        /// "1042-2".
        /// </summary>
        private string GetCustomerQualificationReportID()
        {
            return _MailingGroup.ParentBatch.JalviNoMailingID + "-" + _MailingGroup.PMSegment.SegmentID.ToString();
        }

        /// <summary>
        /// The trays come first, in tray order, each with its container details; the pallets
        /// follow. A tray's ContainerID is its tray number padded to 4 digits, as the postage
        /// statement's line items name it.
        /// </summary>
        private ContainerInfoData[] GetContainerInfoData()
        {
            List<ContainerInfoData> ContainerList = new List<ContainerInfoData>();

            foreach (TrayRow Tray in _Trays)
            {
                ContainerInfoData Container = NewContainerInfoData();
                Container.ContainerID = Tray.TrayNo.ToString().PadLeft(4, '0');
                // The tray size text is converted to the USPS container type.
                Container.ContainerType = UspsConversions.ConvertTraySize(Tray.TraySize);
                Container.SortationLevel = UspsConversions.ConvertContainerLevel(Tray.TrayLevel);
                Container.DestinationZip = Tray.DestinationZip;
                // Piece weights are kept in ounces; the container weight goes in pounds.
                Container.TotalWeightOfContainer = System.Math.Round(Tray.Weight / 16, 4);
                Container.TotalWeightOfContainerSpecified = true;
                if (Tray.InPallet)
                {
                    // Ties the tray to its pallet by the same ID the pallet gets as a container
                    // below.
                    Container.ParentContainerID = PalletInfo.GetPalletContainerId(Tray.PalletID);
                }
                // The details take their ID prefix from the container, e.g. "0012" gives detail
                // IDs "00120001", "00120002" and so on.
                Container.ContainerDetailData = GetContainerDetailData(Tray.TrayNo, Container.ContainerID);
                ContainerList.Add(Container);
            }

            foreach (PalletInfo Pallet in _Pallets)
            {
                ContainerInfoData Container = NewContainerInfoData();
                // Pallets have no detail data; they name their barcode instead.
                Container.ContainerID = PalletInfo.GetPalletContainerId(Pallet.PalletID);
                Container.ContainerType = UspsConversions.ConvertTraySize(Pallet.ContainerSize);
                Container.SortationLevel = UspsConversions.ConvertContainerLevel(Pallet.PalletLevel);
                Container.DestinationZip = Pallet.DestinationZip;
                // The pallet's container barcode is built from the pallet and the mailer ID that
                // RetrieveData stored.
                Container.ContainerBarcode = PresortInfo.GetImcb(Pallet, _USPSMailerID);
                // In ounces like the trays, e.g. 1600 ounces gives 100 pounds.
                Container.TotalWeightOfContainer = System.Math.Round(Pallet.Weight / 16, 4);
                Container.TotalWeightOfContainerSpecified = true;
                ContainerList.Add(Container);
            }

            return ContainerList.ToArray();
        }

        /// <summary>
        /// The fields every container of the segment shares.
        /// </summary>
        private ContainerInfoData NewContainerInfoData()
        {
            ContainerInfoData Container = new ContainerInfoData();
            // The processing category comes from the segment's presort size, so every container of
            // a segment shares it.
            Container.ProcessingCategory = UspsConversions.ConvertPresortSize(_MailingGroup.PMSegment.PresortSize);
            Container.EntryPointFacilityType = entryFacilityType.O;
            Container.EntryPointZip = _MailingGroup.ParentBatch.POofMailingZip;
            Container.EntryLocaleKey = _MailingGroup.ParentBatch.LocaleKey;
            // The mailer takes the containers to the entry post office.
            Container.USPSPickup = yesNo.No;
            Container.PostageStatementMailingDate = _MailingGroup.PMSegment.MailingDate;
            // XmlSerializer writes a value-type member only when its matching Specified flag is
            // true, so without this line the mailing date would be left out.
            Container.PostageStatementMailingDateSpecified = true;
            // CSAID and mail owner CRID are optional; an empty value leaves the element out rather
            // than sending it blank.
            if (!string.IsNullOrEmpty(_MailingGroup.ParentBatch.CSAID))
            {
                Container.CSAID = _MailingGroup.ParentBatch.CSAID;
            }
            if (!string.IsNullOrEmpty(_MailingGroup.ParentBatch.MailOwnerCRID))
            {
                Container.MailOwnerCRID = new string[] { _MailingGroup.ParentBatch.MailOwnerCRID };
            }
            return Container;
        }

        /// <summary>
        /// One detail per rate code and postage in the tray, in the order they first appear. The
        /// rate code is characters 4-5 of RateCat, e.g. "LTR-AT" gives "AT" and so rate level 3B
        /// and service level F. Example: tray 12 with its second group gives "00120002".
        /// </summary>
        private ContainerDetailData[] GetContainerDetailData(int TrayNo, string ContainerID)
        {
            // Details keeps first-seen order; ByGroup finds a group by key, and PieceCounts keeps
            // the count as a number because TotalPieces is text.
            List<ContainerDetailData> Details = new List<ContainerDetailData>();
            Dictionary<string, ContainerDetailData> ByGroup = new Dictionary<string, ContainerDetailData>();
            Dictionary<string, int> PieceCounts = new Dictionary<string, int>();

            foreach (PieceRow Piece in _Pieces)
            {
                if (Piece.TrayNo != TrayNo)
                {
                    continue;
                }

                string RateCode = Piece.RateCat.Substring(4, 2);
                // Pieces with the same rate code but different postage form separate groups.
                // Example: seq 5 AT 0.4, seq 6 AT 0.4, seq 7 AB 0.3 give two details, 5-6 with 2
                // pieces and 7-7 with 1.
                string Key = RateCode + "|" + Piece.Postage.ToString();
                ContainerDetailData Detail;
                if (!ByGroup.TryGetValue(Key, out Detail))
                {
                    Detail = new ContainerDetailData();
                    // The group number is the count of details so far plus one, padded to four
                    // digits after the container ID.
                    Detail.ContainerDetailID = ContainerID + (Details.Count + 1).ToString().PadLeft(4, '0');
                    Detail.RateLevel = UspsConversions.ConvertContainerRateLevel(RateCode);
                    Detail.ServiceLevelIndicator = UspsConversions.ConvertRateLevelToSL(Detail.RateLevel);
                    Detail.Postage = System.Math.Round(Piece.Postage, 4);
                    // Taken from the first piece of the group, which shares its postage with the
                    // rest of the group by construction of the key.
                    Detail.VersionID = GetVersionID(Piece.Postage);
                    Detail.MailStartSeqNo = Piece.SeqNo.ToString();
                    ByGroup.Add(Key, Detail);
                    PieceCounts.Add(Key, 0);
                    Details.Add(Detail);
                }
                // Pieces are read in sequence order within the tray, so the last one seen ends
                // the group.
                Detail.MailEndSeqNo = Piece.SeqNo.ToString();
                // The running count is rewritten into the detail after each piece, so the detail
                // always holds the final total when the loop ends.
                PieceCounts[Key]++;
                Detail.TotalPieces = PieceCounts[Key].ToString();
            }

            return Details.ToArray();
        }

        /// <summary>
        /// Metered mailings name a version per postage amount, from the segment's metered rate
        /// groups, as the postage statement does; any other permit has the single version "1".
        /// </summary>
        private string GetVersionID(double Postage)
        {
            if (_MailingGroup.ParentBatch.PermitInformation.PermitType == permitTypeType.MT)
            {
                // The lookup matches only a group key equal to the postage after it has been
                // rounded to float precision and converted to decimal.
                return _MailingGroup.MeteredRateGroups[(decimal)(float)Postage].VersionID;
            }
            return "1";
        }

        /// <summary>
        /// Versions match GetVersionID: one per metered rate group, carrying that group's affixed
        /// rate, or the single version "1" for other permits.
        /// </summary>
        private DocumentVersionDataWithPermit[] GetDocumentVersionDataWithPermit()
        {
            List<DocumentVersionDataWithPermit> Versions = new List<DocumentVersionDataWithPermit>();

            if (_MailingGroup.ParentBatch.PermitInformation.PermitType == permitTypeType.MT)
            {
                foreach (KeyValuePair<decimal, Common.eDocs.Classes.MeteredRateGroup> Group in _MailingGroup.MeteredRateGroups)
                {
                    DocumentVersionDataWithPermit Version = NewDocumentVersion(Group.Value.VersionID);
                    // The group's key is its postage amount, sent as the rate affixed for that
                    // version.
                    Version.RateAffixed = (double)Group.Key;
                    Version.RateAffixedSpecified = true;
                    Versions.Add(Version);
                }
            }
            else
            {
                Versions.Add(NewDocumentVersion("1"));
            }

            return Versions.ToArray();
        }

        private DocumentVersionDataWithPermit NewDocumentVersion(string VersionID)
        {
            DocumentVersionDataWithPermit Version = new DocumentVersionDataWithPermit();
            Version.VersionID = VersionID;
            Version.VersionName = " ";
            Version.PermitPublicationData = GetPermitPublicationData();
            return Version;
        }

        /// <summary>
        /// The batch's permit, with the payment account number only when one is set, as the open
        /// mailing group request sends it.
        /// </summary>
        private permitPublicationDataType GetPermitPublicationData()
        {
            PermitInfo Permit = _MailingGroup.ParentBatch.PermitInformation;
            permitPublicationDataType PermitData = new permitPublicationDataType();
            // The two arrays must stay the same length with matching positions; the account number
            // sits second when present and is omitted otherwise.
            if (Permit.PaymentAccountNumber != "")
            {
                PermitData.ItemsElementName = new ItemsChoiceType1[4];
                PermitData.Items = new object[4];
                PermitData.ItemsElementName[0] = ItemsChoiceType1.PermitNumber;
                PermitData.Items[0] = Permit.PermitNumber;
                PermitData.ItemsElementName[1] = ItemsChoiceType1.PaymentAccountNumber;
                PermitData.Items[1] = Permit.PaymentAccountNumber;
                PermitData.ItemsElementName[2] = ItemsChoiceType1.PermitType;
                PermitData.Items[2] = Permit.PermitType;
                PermitData.ItemsElementName[3] = ItemsChoiceType1.PermitZip4;
                PermitData.Items[3] = Permit.PermitZipP4;
            }
            else
            {
                PermitData.ItemsElementName = new ItemsChoiceType1[3];
                PermitData.Items = new object[3];
                PermitData.ItemsElementName[0] = ItemsChoiceType1.PermitNumber;
                PermitData.Items[0] = Permit.PermitNumber;
                PermitData.ItemsElementName[1] = ItemsChoiceType1.PermitType;
                PermitData.Items[1] = Permit.PermitType;
                PermitData.ItemsElementName[2] = ItemsChoiceType1.PermitZip4;
                PermitData.Items[2] = Permit.PermitZipP4;
            }
            return PermitData;
        }

        /// <summary>
        /// Fills in the per-run credentials and the mailing group ID the open mailing group task
        /// stored. This must run after deserializing and before sending.
        /// </summary>
        private void PrepareMessage(object Request, Task Task)
        {
            // Refreshed here too, so the credentials set at the end come from the settings now on
            // disk.
            _MailingGroup.ParentBatch._settings.Local.RefreshFromDisk();

            // The mailing group ID is stored per mailing and segment in IMData under
            // "MailingGroupID", and read through the connection the mailing group opened for the
            // task.
            string MailingGroupId = DBUtilities.RetrieveTaskID(_MailingGroup._cnOpenedIMDataforTask, Task.JalviNoMailingID, Task.SegmentID, "MailingGroupID");
            AuthenticationInfoType AuthenticationInfo = null;

            if (Request is QualificationReportSummaryCreateRequest_262)
            {
                QualificationReportSummaryCreateRequest_262 Req = (QualificationReportSummaryCreateRequest_262)Request;
                Req.QualificationReportSummaryCreateRequest.MailingGroupID = MailingGroupId;
                AuthenticationInfo = Req.AuthenticationInfo;
            }
            else if (Request is QualificationReportDetailCreateRequest_262)
            {
                QualificationReportDetailCreateRequest_262 Req = (QualificationReportDetailCreateRequest_262)Request;
                Req.QualificationReportDetailCreateRequest.MailingGroupID = MailingGroupId;
                AuthenticationInfo = Req.AuthenticationInfo;
            }
            else if (Request is MailPieceCreateRequest_262)
            {
                MailPieceCreateRequest_262 Req = (MailPieceCreateRequest_262)Request;
                // The slot is found by its element name rather than by position, replacing the "0"
                // placeholder GetMailPieceCreateRequest put there.
                for (int i = 0; i < Req.MailPieceCreateRequest.ItemsElementName.Length; i++)
                {
                    if (Req.MailPieceCreateRequest.ItemsElementName[i] == ItemsChoiceType11.MailingGroupID)
                    {
                        Req.MailPieceCreateRequest.Items[i] = MailingGroupId;
                    }
                }
                AuthenticationInfo = Req.AuthenticationInfo;
            }

            // AuthenticationInfo is set in every branch above; SendMessage only ever passes one of
            // those three request types.
            AuthenticationInfo.UserId = _MailingGroup.ParentBatch._settings.Local.PostalOneUsername;
            AuthenticationInfo.UserPassword = _MailingGroup.ParentBatch._settings.Local.PostalOnePassword;
        }

        /// <summary>
        /// Maps a summary, detail or mail piece response onto the task. An accept with status 0
        /// becomes Accepted, a reject becomes Rejected, and anything else becomes Error.
        /// </summary>
        private void ProcessResponse(object Response, Task Task)
        {
            // Starts as the whole response, so a response of an unknown type reports its own type
            // name in the error.
            object Item = Response;
            if (Response is QualificationReportSummaryCreateResponse)
            {
                Item = ((QualificationReportSummaryCreateResponse)Response).Item;
                if (Item is QualificationReportSummaryCreateResponseQualificationReportSummaryCreateAccept)
                {
                    QualificationReportSummaryCreateResponseQualificationReportSummaryCreateAccept Accepted
                        = (QualificationReportSummaryCreateResponseQualificationReportSummaryCreateAccept)Item;
                    ProcessAccept((int)Accepted.Status, Accepted.ReturnInfo, Task);
                    return;
                }
                if (Item is QualificationReportSummaryCreateResponseQualificationReportSummaryCreateReject)
                {
                    ProcessReject(((QualificationReportSummaryCreateResponseQualificationReportSummaryCreateReject)Item).ReturnInfo, Task);
                    return;
                }
            }
            else if (Response is QualificationReportDetailCreateResponse)
            {
                Item = ((QualificationReportDetailCreateResponse)Response).Item;
                if (Item is QualificationReportDetailCreateResponseQualificationReportDetailCreateAccept)
                {
                    QualificationReportDetailCreateResponseQualificationReportDetailCreateAccept Accepted
                        = (QualificationReportDetailCreateResponseQualificationReportDetailCreateAccept)Item;
                    ProcessAccept((int)Accepted.Status, Accepted.ReturnInfo, Task);
                    return;
                }
                if (Item is QualificationReportDetailCreateResponseQualificationReportDetailCreateReject)
                {
                    ProcessReject(((QualificationReportDetailCreateResponseQualificationReportDetailCreateReject)Item).ReturnInfo, Task);
                    return;
                }
            }
            else if (Response is MailPieceCreateResponse)
            {
                Item = ((MailPieceCreateResponse)Response).Item;
                if (Item is MailPieceCreateResponseMailPieceCreateAccept)
                {
                    MailPieceCreateResponseMailPieceCreateAccept Accepted = (MailPieceCreateResponseMailPieceCreateAccept)Item;
                    ProcessAccept((int)Accepted.Status, Accepted.ReturnInfo, Task);
                    return;
                }
                if (Item is MailPieceCreateResponseMailPieceCreateReject)
                {
                    ProcessReject(((MailPieceCreateResponseMailPieceCreateReject)Item).ReturnInfo, Task);
                    return;
                }
            }

            // Reached for an unknown response type, and also for a known response whose item is
            // neither an accept nor a reject.
            Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
            Task.ErrorCode = "-";
            Task.ErrorDescription = "QualificationReport: Unknown response type: " + Item.GetType().ToString();
        }

        /// <summary>
        /// A Status of 0 counts as success; any other value is an error carrying the warnings,
        /// joined into pipe-separated lists.
        /// </summary>
        private void ProcessAccept(int AcceptStatus, basicReturnInfoType ReturnInfo, Task Task)
        {
            if (AcceptStatus == 0)
            {
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Accepted;
                Task.ErrorCode = null;
                Task.ErrorDescription = null;
                // Only a successful accept stamps a completion time; errors and rejects leave
                // DateCompleted as it was.
                Task.DateCompleted = DateTime.Now;
            }
            else
            {
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Error;
                AddErrorWarnings(ReturnInfo, Task);
            }
        }

        private void ProcessReject(basicReturnInfoType ReturnInfo, Task Task)
        {
            // A reject always sets Rejected, whatever the codes, and keeps the warnings like an
            // accept with a non-zero status.
            Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Rejected;
            AddErrorWarnings(ReturnInfo, Task);
        }

        private void AddErrorWarnings(basicReturnInfoType ReturnInfo, Task Task)
        {
            // Cleared first so text from an earlier attempt never mixes in. Codes "A" and "B" give
            // "A|B|", with a trailing pipe.
            Task.ErrorCode = "";
            Task.ErrorDescription = "";

            // Only the first entry's Code is checked; when it is null, the error text stays empty.
            if (ReturnInfo.errorWarning[0].Code != null)
            {
                for (int i = 0; i <= ReturnInfo.errorWarning.Length - 1; i++)
                {
                    Task.ErrorCode = Task.ErrorCode + ReturnInfo.errorWarning[i].Code + "|";
                    Task.ErrorDescription = Task.ErrorDescription + ReturnInfo.errorWarning[i].ErrorDescription + "|";
                }
            }
        }

        private void ProcessFakeResponse(Task Task)
        {
            // The same fields a successful accept sets, so FAKE runs look like accepted tasks
            // downstream.
            Task.TaskStatus = Common.eDocs.Enums.TaskStatus.Accepted;
            Task.ErrorCode = null;
            Task.ErrorDescription = null;
            Task.DateCompleted = DateTime.Now;
        }

        private void ProcessNotAvailableResponse(
            messageResponseNotAvailableResponseType Rspns, Task Task)
        {
            // Status is "not ready", but there is a message waiting
            if (Rspns.ReturnInfo.ErrorWarning.Length == 1 &&
                Rspns.ReturnInfo.ErrorWarning[0].Code.Trim() == "1502")
            {
                // The code and description are kept as sent, untrimmed, even though the comparison
                // above trims.
                Task.TaskStatus = Common.eDocs.Enums.TaskStatus.ComeBackLater;
                Task.ErrorCode = Rspns.ReturnInfo.ErrorWarning[0].Code;
                Task.ErrorDescription = Rspns.ReturnInfo.ErrorWarning[0].ErrorDescription;
            }
            else
            {
                // Every warning is joined with a trailing pipe, as AddErrorWarnings does, e.g.
                // codes "X" and "Y" give "X|Y|".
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
    }
}
