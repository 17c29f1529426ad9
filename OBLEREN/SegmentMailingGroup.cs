/*
 * Builds, stores and runs the electronic mailing documentation for one segment of a presort batch,
 * sent as XML requests to the USPS PostalOne mailing web service. PrepareTasks loads metered rate
 * groups, has the helper message classes build every request, serializes each one into a
 * RequestGroup, and saves them as numbered rows in the IM data Access database. DoTask then takes
 * one saved task and either sends it, polls its status, or runs the billing update, saving the new
 * status each time. PrepareCancelTasks appends cancellation tasks after the last existing one. All
 * steps share ParentBatch, PMSegment, the connection fields and the ProgressUpdated event, which
 * is raised without a subscriber check.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using OBLEREN.Common.eDocs.Enums;
using OBLEREN.Data;
using JalviNo.SharedLib;
using USPSMailing;

namespace OBLEREN
{
    /// <summary>
    /// This class manages the eDocs request for a specific Mailing Group (Segment)
    /// </summary>
    public class SegmentMailingGroup
    {
        /// <summary>
        /// Identity strings placed in SubmittingSoftware by the constructor; the version sent with
        /// them comes from the assembly file version, not from these constants.
        /// </summary>
        public const string SOFTWARE_NAME = "FendaVia Pro OBLEREN";
        public const string SOFTWARE_VENDOR = "FendaVia, LLC.";
        public const string PRESORT_SOFTWARE_NAME = "FendaVia Pro";
        public const string PRESORT_SOFTWARE_VERSION = "4.6";
        public const mailXMLPresentationCategoryType PRESENTATION_CAT_TYPE =
            mailXMLPresentationCategoryType.S;

        public const logicalPhysicalContainerIndicatorType CONTAINER_PRESENTATION_TYPE =
            logicalPhysicalContainerIndicatorType.P;

        #region Enums

        /// <summary>
        /// The numeric values 0, 1 and 2 are used to derive task IDs in PrepareTasks, so reordering
        /// these members renumbers every saved task.
        /// </summary>
        public enum PostalOneWorkflow
        {
            CreateMailingGroup,
            QualificationReport,
            PostageStatement
        } //This sequence is important

        /// <summary>
        /// Chosen by DoTask from the message type: PostalOne tasks go through a MessageGroup
        /// helper, while the billing member runs a local Billing update instead of a web request.
        /// </summary>
        public enum API_Type
        {
            PostalOne,
            JalviNoBilling
        }

        /// <summary>
        /// Raised directly by PrepareTasks and GenerateMailingRequests with a percentage from 0 to
        /// 100, so a handler must be attached before those run.
        /// </summary>
        public event ProgressUpdatedArguments ProgressUpdated;

        public delegate void ProgressUpdatedArguments(int progressPercent, string message);

        #endregion

        #region Public Fields

        /// <summary>
        /// Keyed by postage amount; GetMeteredRateGroups fills it for meter permits only, giving
        /// each distinct amount a sequential group label and its piece count.
        /// </summary>
        public Dictionary<decimal, Common.eDocs.Classes.MeteredRateGroup> MeteredRateGroups =
            new Dictionary<decimal, Common.eDocs.Classes.MeteredRateGroup>();

        /// <summary>
        /// Structure containing login account information.
        /// </summary>
        public AuthenticationInfoType PostalOneLogin;

        /// <summary>
        /// The complete collection of valid message processing history for the associated submission.
        /// </summary>
        public MessageGroupCollection PostalOneMessages;

        /// <summary>
        /// The complete collection of return messages for the associated submission.
        /// </summary>
        public ReturnInformationCollection ReturnMessages;

        /// <summary>
        /// Identifies the software and version that created the message.
        /// </summary>
        public submittingSoftwareType SubmittingSoftware;

        /// <summary>
        /// A numeric-only string provided by the downstream processing system that uniquely identifies a
        /// mailing or mailing partition.  This will be a new value for each mailing or mailing partition.
        /// In the case where a mailing requires more than one Create mailing message be sent, each set of containers
        /// presented must be unique.  (I.e., A publication will require a new Mailing ID if it comes in
        /// two presentations, one before 6:00 am and the other after 6:00 am), therefore a separate
        /// "segment" will need to be created within A.M.A.P., and the Eligible rate groups will need
        /// to be set accordingly.
        /// </summary>
        public string USPSMailingID;

        /// <summary>
        /// An alphanumeric string used to identify a postage statement. This will be a new value for each
        /// mailing or mailing partition. In the case where a mailing requires more that one Postage
        /// Statement message, each set must be unique.
        /// </summary>
        public string PostageStatementID;

        /// <summary>
        /// The AM_BATCH associated with this mailing.
        /// </summary>
        public BatchData ParentBatch;

        /// <summary>
        /// The PM_SEGMENT data associated with this mailing.
        /// </summary>
        public SegmentData PMSegment;

        public enum SegmentStatusEnum
        {
            /// <summary>
            /// This segment has been initialized and no requests have been sent yet.
            /// </summary>
            NewSegment,

            /// <summary>
            /// The Create Request (eDocs.OpenMailingGroupRequest) has been sent for this segment.
            /// </summary>
            CreateRequestSent,

            /// <summary>
            /// The Create Request failed.
            /// </summary>
            CreateRequestFailed,

            /// <summary>
            /// The Create Request was succcessfully sent to the mailing group.
            /// </summary>
            CreateRequestSucceeded,

            /// <summary>
            /// The Qualification Reports (eDocs.QualificationReportSummaryCreateRequest) were sent for this segment.
            /// </summary>
            ReportsSent,

            /// <summary>
            /// The Qualification Reports failed to send.
            /// </summary>
            ReportsFailed,

            /// <summary>
            /// The Qualification Reports were succcessfully sent to the mailing group.
            /// </summary>
            ReportsSucceeded
        }

        #endregion

        #region Internal Fields

        /// <summary>
        /// An OleDbConnection object to the PSData.mdb in the Fendavia working folder to get piece data.
        /// </summary>
        internal OleDbConnection cnPSData;

        /// <summary>
        /// Holds the IM data connection only while DoTask runs; DoTask's finally block closes and
        /// disposes it, so it is not usable after the call returns.
        /// </summary>
        internal OleDbConnection _cnOpenedIMDataforTask;

        #endregion

        #region Private Constants

        /// <summary>
        /// Passed to every Access connection helper in this class, for both the IM data database
        /// and the batch databases.
        /// </summary>
        private const string dbPassword = "DB_PASSWORD_PLACEHOLDER";

        #endregion

        /// <summary>
        /// Keeps the batch and segment this instance works for and prepares empty login,
        /// return-message and submitting-software structures; login details are not set here.
        /// </summary>
        public SegmentMailingGroup(BatchData bdBatch, SegmentData AssociatedSegment)
        {
            this.ParentBatch = bdBatch;
            this.PMSegment = AssociatedSegment;
            this.PostalOneLogin = new AuthenticationInfoType();
            this.ReturnMessages = new ReturnInformationCollection();
            this.SubmittingSoftware = new submittingSoftwareType();
            this.SubmittingSoftware.SoftwareName = SOFTWARE_NAME;
            this.SubmittingSoftware.Vendor = SOFTWARE_VENDOR;
            var fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            this.SubmittingSoftware.Version = fvi.FileMajorPart + "." + fvi.FileMinorPart;
        }

        /// <summary>
        /// Reads the tasks saved for this batch's mailing ID and segment; the connection is
        /// disposed when the using block ends, even on error.
        /// </summary>
        public Task[] GetTasks(string IMDataPath, string AMBatchPath)
        {
            try
            {
                using (var cnPMData = DBUtilities.ConnectIMData_AccessDB(IMDataPath, dbPassword))
                {
                    DBUtilities.OpenConnection(cnPMData);
                    return DBUtilities.RetrieveTasks(cnPMData, ParentBatch.JalviNoMailingID, PMSegment.SegmentID);
                }
            }
            catch (Exception ex)
            {
                // Wraps any failure with the mailing ID while keeping the original as the inner
                // exception.
                throw new Exception("Error getting tasks for MailingID " + ParentBatch.JalviNoMailingID + "." +
                                    Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns false instead of throwing on any failure, leaving the reason in
        /// PMSegment.ErrorMessage, so callers must check the result.
        /// </summary>
        public bool PrepareTasks(string IMDataPath, string AMBatchPath, int segmentID)
        {
            try
            {
                ProgressUpdated(0, "Initializing batch...");

                // Runs before request generation so the rate groups for this segment's tray range
                // are in place when the requests are built.
                GetMeteredRateGroups(AMBatchPath);

                // Builds and serializes all requests before any task is written, so a generation
                // failure leaves no partial task set from this call.
                var reqGroup = GenerateMailingRequests(IMDataPath, AMBatchPath);

                using (var cnPMData = DBUtilities.ConnectIMData_AccessDB(IMDataPath, dbPassword))
                {
                    DBUtilities.OpenConnection(cnPMData);

                    ProgressUpdated(50, "Creating Mailing Group task...");
                        
                    // One Task instance is reused for every step; each Save stores its current
                    // values, so mailing ID, segment, status, retry count and dates carry over
                    // unless reassigned.
                    var task = new Task
                    {
                        JalviNoMailingID = ParentBatch.JalviNoMailingID,
                        SegmentID = PMSegment.SegmentID,
                        TaskID = (int) PostalOneWorkflow.CreateMailingGroup + 1,
                        TaskDescription = "Open Mailing Group - " + ParentBatch.BatchName,
                        MessageType = TaskMessageType.OpenMailingGroup,
                        MessageContent = reqGroup.OpenMailingGroupSerialized,
                        TaskStatus = TaskStatus.Unsent,
                        USPSTrackingIDRetries = 0,
                        DateAdded = DateTime.Now,
                        DateModified = DateTime.Now,
                        IsCompressed = false
                    };
                    // Task IDs follow the workflow enum plus an offset: the mailing group is
                    // 0+1=1, the three qualification steps are 1+1=2, 1+2=3 and 1+3=4, and the
                    // postage statement is 2+3=5.
                    task.Save(cnPMData);

                    ProgressUpdated(61, "Creating Qual Report Summary task...");
                    // The summary report must come after the mailing group (ID 2 after 1),
                    // matching the enum order.
                    task.TaskID = (int) PostalOneWorkflow.QualificationReport + 1;
                    task.TaskDescription = "Send Qual Report Summary";
                    task.MessageType = TaskMessageType.QualificationReportSummaryCreate;
                    task.MessageContent = reqGroup.QualificationReportSummaryCreateSerialized;
                    task.IsCompressed = false;
                    task.Save(cnPMData);

                    ProgressUpdated(67, "Creating Qual Report Detail task...");
                    task.TaskID = (int) PostalOneWorkflow.QualificationReport + 2;
                    task.TaskDescription = "Send Qual Report Detail";
                    task.MessageType = TaskMessageType.QualificationReportDetailCreate;
                    task.MessageContent = reqGroup.QualificationReportDetailCreateSerialized;
                    task.IsCompressed = false;
                    task.Save(cnPMData);

                    ProgressUpdated(76, "Creating Mail Pieces/IMb task...");
                    // Mail piece data is the only step saved with IsCompressed set to true.
                    task.TaskID = (int) PostalOneWorkflow.QualificationReport + 3;
                    task.TaskDescription = "Send Mail Pieces";
                    task.MessageType = TaskMessageType.MailPieceCreate;
                    task.MessageContent = reqGroup.MailPieceCreateSerialized;
                    task.IsCompressed = true;
                    task.Save(cnPMData);

                    ProgressUpdated(88, "Creating Postage Statement task...");
                    // PostageStatement is 2, so 2+3 gives 5, directly following the last
                    // qualification task (4).
                    task.TaskID = (int) PostalOneWorkflow.PostageStatement + 3;
                    task.TaskDescription = "Send Postage Statement";
                    task.MessageType = TaskMessageType.PostageStatementCreate;
                    task.MessageContent = reqGroup.PostageStatementCreateSerialized;
                    task.IsCompressed = false;
                    task.Save(cnPMData);

                    // The billing task, ID 2+4=6, is added only when the local settings enable
                    // billing updates; it carries no message content and gets a fresh DateAdded.
                    if (ParentBatch._settings.Local.UpdateBilling)
                    {
                        ProgressUpdated(98, "Update Billing as Mailed...");
                        task.TaskID = (int) PostalOneWorkflow.PostageStatement + 4;
                        task.TaskDescription = "Update Billing as Mailed";
                        task.MessageType = TaskMessageType.UpdateBilling;
                        task.MessageContent = "";
                        task.IsCompressed = false;
                        task.DateAdded = DateTime.Now;
                        task.Save(cnPMData);
                    }

                    ProgressUpdated(100, "Analysis complete.");

                    cnPMData.Close();
                    Thread.Sleep(500);

                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; only its message is kept on the segment.
                PMSegment.ErrorMessage = "Error preparing tasks." + Environment.NewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Appends cancellation tasks after the segment's existing tasks; each flag adds one task,
        /// and the billing cancel also needs billing updates enabled in local settings.
        /// </summary>
        public void PrepareCancelTasks(bool DoPostageStatementCancel, bool DoCloseMailingGroup,
                                       bool DoUpdateBillingCancel, int segmentID)
        {
            try
            {
                // Both cancel requests are built and serialized even if a flag later skips one of
                // them.
                var reqGroup = GenerateCancelRequests();

                Task task = new Task();

                using (var cnPMData = DBUtilities.ConnectIMData_AccessDB(ParentBatch._settings.IMDataPath, dbPassword))
                {
                    DBUtilities.OpenConnection(cnPMData);

                    // An empty task list makes the index below throw, which surfaces as the
                    // wrapped cancellation error.
                    Task[] tasks =
                        DBUtilities.RetrieveTasks(cnPMData, ParentBatch.JalviNoMailingID, segmentID);

                    task.JalviNoMailingID = ParentBatch.JalviNoMailingID;
                    task.SegmentID = segmentID;
                    // The new IDs continue from the ID of the last retrieved task, and each
                    // included step adds one: with a last ID of 6 and all flags set, the cancels
                    // get 7, 8 and 9; skipped steps use no number.
                    task.TaskID = tasks[tasks.Length - 1].TaskID;
                    task.TaskStatus = TaskStatus.Unsent;
                    task.USPSTrackingIDRetries = 0;
                    task.DateAdded = DateTime.Now;
                    task.DateModified = DateTime.Now;

                    if (DoPostageStatementCancel)
                    {
                        task.TaskID++;
                        task.TaskDescription = "Cancel Postage Statement - " + ParentBatch.BatchName;
                        task.MessageType = TaskMessageType.PostageStatementCancel;
                        task.MessageContent = reqGroup.PostageStatementCancelSerialized;
                        task.IsCompressed = false;
                        task.Save(cnPMData);
                    }

                    if (DoCloseMailingGroup)
                    {
                        task.TaskID++;
                        task.TaskDescription = "Close Mailing Group";
                        task.MessageType = TaskMessageType.CloseMailingGroup;
                        task.MessageContent = reqGroup.CloseMailingGroupSerialized;
                        task.IsCompressed = false;
                        task.Save(cnPMData);
                    }

                    if (ParentBatch._settings.Local.UpdateBilling)
                    {
                        if (DoUpdateBillingCancel)
                        {
                            task.TaskID++;
                            task.TaskDescription = "Cancel Billing Update";
                            task.MessageType = TaskMessageType.UpdateBillingCancel;
                            task.IsCompressed = false;
                            task.DateAdded = DateTime.Now;
                            task.Save(cnPMData);
                        }
                    }

                    cnPMData.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error preparing mailing cancellation tasks." + Environment.NewLine + ex.Message,
                    ex);
            }
        }

        /// <summary>
        /// Moves one task forward a single step: the message type picks the handler, then the task
        /// status decides whether to send, poll, or do nothing, and the new status is saved.
        /// </summary>
        public void DoTask(Task Task)
        {
            API_Type api;
            // The log path is the batch folder plus the batch name and "_PostalOne"; writing it
            // first points the shared log-name file at this batch before any message is sent.
            string logPath = ParentBatch.BatchPath + @"\" + ParentBatch.BatchName + @"_PostalOne";
            WriteLogFileName(logPath);

            // The same connection is kept in the internal field so it is reachable through this
            // instance while the handlers run.
            using (var cnPMData = _cnOpenedIMDataforTask =
                DBUtilities.ConnectIMData_AccessDB(ParentBatch._settings.IMDataPath, dbPassword))
            {
                try
                {
                    DBUtilities.OpenConnection(_cnOpenedIMDataforTask);

                    MessageGroup group = null;

                    Billing bill = null;

                    // Each PostalOne type gets the helper that builds that message, created with
                    // this instance; an unrecognised type throws before any status handling.
                    switch (Task.MessageType)
                    {
                        case TaskMessageType.OpenMailingGroup:
                        case TaskMessageType.CloseMailingGroup:
                            api = API_Type.PostalOne;
                            group = new USPSMailingGroup(this);
                            break;
                        case TaskMessageType.QualificationReportSummaryCreate:
                        case TaskMessageType.QualificationReportDetailCreate:
                        case TaskMessageType.MailPieceCreate:
                            api = API_Type.PostalOne;
                            group = new QualificationReport(this);
                            break;
                        case TaskMessageType.PostageStatementCreate:
                        case TaskMessageType.PostageStatementCancel:
                            api = API_Type.PostalOne;
                            group = new PostageStatement(this);
                            break;
                        case TaskMessageType.UpdateBilling:
                        case TaskMessageType.UpdateBillingCancel:
                            // Billing opens no PostalOne session; it gets its own connections to
                            // the batch's PSData and PSInputs databases.
                            api = API_Type.JalviNoBilling;
                            bill = new Billing();
                            bill.cnPSdata =
                                DBUtilities.ConnectAccessDB(ParentBatch.BatchPath + @"\PSData.mdb", dbPassword);
                            bill.cnPSInputs =
                                DBUtilities.ConnectAccessDB(ParentBatch.BatchPath + @"\PSInputs.mdb", dbPassword);
                            // The same Billing class handles both directions: the cancel type
                            // clears the billed mark, the other sets it.
                            if (Task.MessageType == TaskMessageType.UpdateBillingCancel)
                            {
                                bill.MarkAsBilled = false;
                            }
                            else
                            {
                                bill.MarkAsBilled = true;
                            }

                            break;
                        default:
                            throw new Exception("DoTask: Unknown Message Type \"" + Task.MessageTypeText + "\".");
                    }

                    // Because C# does not allow fall-through between cases, "goto case" jumps each
                    // active branch to the closing branch once the task is saved.
                    switch (Task.TaskStatus)
                    {
                        case TaskStatus.Unsent:
                        case TaskStatus.Error:
                        case TaskStatus.Sending:
                            // Unsent, Error and Sending all cause a new send, so a task left in
                            // Error or Sending is sent again on the next call.
                            if (api == API_Type.PostalOne)
                            {
                                dllLog.LogInformation("Sending Task: " + Task.TaskDescription + " for " + ParentBatch.BatchName + " Segment: " + this.PMSegment.SegmentID, "SegmentMailingGroup.DoTask");
                                group.SendMessage(Task);
                            }
                            else
                            {
                                dllLog.LogInformation("Sending Task: " + Task.TaskDescription + " for " + ParentBatch.BatchName + " Segment: " + this.PMSegment.SegmentID, "SegmentMailingGroup.DoTask");
                                //Do Billing Update
                                bill.UpdateBilling();
                                // Billing finishes in one step: its message replaces the task
                                // content and the task is marked Accepted with a completion time,
                                // so it will not be sent again.
                                Task.MessageContent = bill.BillingMessage;
                                Task.TaskStatus = TaskStatus.Accepted;
                                Task.DateCompleted = DateTime.Now;
                                dllLog.LogInformation(string.Format("Sent Task: '{0}' for Batch: '{1}' Segment: '{2}' Billing Message: '{3}'",Task.TaskDescription,ParentBatch.BatchName,this.PMSegment.SegmentID, bill.BillingMessage), "SegmentMailingGroup.DoTask()");
                            }

                            // Saves the status set by the send before control moves to the branch
                            // that closes the connection.
                            Task.Save(_cnOpenedIMDataforTask);
                            goto case TaskStatus.Accepted;

                        // Tasks already submitted and waiting are polled through CheckStatus,
                        // which updates the task's status and error fields.
                        case TaskStatus.ComeBackLater:
                        case TaskStatus.ComeBackLaterError:
                        case TaskStatus.SendingRetry:
                            dllLog.LogVerbose("Checking Task: " + Task.TaskDescription + " for " + ParentBatch.BatchName + " Segment: " + this.PMSegment.SegmentID, "SegmentMailingGroup.DoTask");
                            group.CheckStatus(Task);
                            dllLog.LogVerbose("Checking Task: " + Task.TaskDescription + " for " + ParentBatch.BatchName + " Segment: " + this.PMSegment.SegmentID + " Status: "+Task.TaskStatusText + " "+Task.ErrorCode +":"+Task.ErrorDescription, "SegmentMailingGroup.DoTask");
                            Task.Save(_cnOpenedIMDataforTask);
                            goto case TaskStatus.Accepted;

                        // Final states need no work; reaching here only closes the connection.
                        case TaskStatus.Accepted:
                        case TaskStatus.Rejected:
                        case TaskStatus.Cancelled:
                            _cnOpenedIMDataforTask.Close();
                            break;
                        default:
                            // An unknown status throws before any send or save.
                            throw new Exception("DoTask: Unknown Task Status \"" + Task.TaskStatusText + "\".");
                    }
                }
                catch (Exception ex)
                {
                    // The original exception text, stack trace included, goes into the message; it
                    // is not attached as an inner exception.
                    throw new Exception("Error performing task #" + Task.TaskID + "." + Environment.NewLine +
                                        Environment.NewLine + ex.ToString());
                }
                finally
                {
                    // Runs on success and failure, so the connection in the field is always closed
                    // and disposed before DoTask returns.
                    if (_cnOpenedIMDataforTask != null)
                    {
                        _cnOpenedIMDataforTask.Close();
                        _cnOpenedIMDataforTask.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns a two-element array of the segment's first and last container numbers, used as
        /// an inclusive tray range; the starting values are replaced by the segment's values.
        /// </summary>
        public int[] GetPartialMailingContainerRange()
        {
            int[] range = new[]
            {
                0,
                32000
            };

            range[0] = PMSegment.ContainerStart;
            range[1] = PMSegment.ContainerEnd;

            return range;
        }

        public string GetSubmitterTrackingID(MessageGroup group)
        {
            // A local-clock timestamp; "FFF" drops trailing zeros, so the ID is 14 to 17 digits
            // and two calls in the same millisecond give the same value.
            return DateTime.Now.ToString("yyyyMMddHHmmssFFF");
        }

        /// <summary>
        /// Asks PostalOne for the stored response to a previously accepted message and returns a
        /// readable text result; every failure, including SOAP faults, is returned as text rather
        /// than thrown.
        /// </summary>
        public string GetMessageResponseRetrievalRequest(string trackingID)
        {
            var request = new MessageResponseRetrievalRequest_262();

            try
            {
                /*  Obtain information about a specific XML message that was previously accepted for
                    processing. */

                /*  Populate Request Parameters*/
                request.AuthenticationInfo = PostalOneLogin;
                // Exactly one tracking ID is requested, so only the first element of the service
                // reply is read.
                request.MessageResponseRetrievalRequest = new MessageResponseRetrievalRequest();
                
                request.MessageResponseRetrievalRequest.SubmittingParty = ParentBatch.SubmittingParty;
                request.MessageResponseRetrievalRequest.SubmittingSoftware = SubmittingSoftware;
                request.MessageResponseRetrievalRequest.MessageResponse = new messageResponseRetrievalRequestType[1];
                request.MessageResponseRetrievalRequest.MessageResponse[0] =
                    new messageResponseRetrievalRequestType();
                request.MessageResponseRetrievalRequest.MessageResponse[0].TrackingID = trackingID;
                object getResp;
                using (MailingService service = EDoc.CreateMailingService())
                {
                    // A new Settings object supplies the runtime environment, which GetServiceURL
                    // turns into the endpoint.
                    service.Url = GetServiceURL(new Settings(null, null).Local.RuntimeEnvironment);
                    getResp = service.MessageResponseRetrieval_262(request)[0];
                }


                // A retrieved response gives the tracking ID and response type name; a
                // not-available response gives each error's code and description separated by
                // blank lines.
                if (getResp is messageResponseRetrievalResponseType)
                {
                    var response = (messageResponseRetrievalResponseType) getResp;
                    return
                        string.Format("Tracking ID: {0}" + Environment.NewLine + "{1}",
                            response.TrackingID, response.GetType().ToString());
                }
                else if (getResp is messageResponseNotAvailableResponseType)
                {
                    var response = (messageResponseNotAvailableResponseType) getResp;
                    string errLine = "";
                    for (int ewCounter = 0;
                        ewCounter < response.ReturnInfo.ErrorWarning.Length;
                        ewCounter++)
                    {
                        errLine += string.Format("Code: {0}{2}Description: {1}{2}{2}",
                            response.ReturnInfo.ErrorWarning[ewCounter].Code,
                            response.ReturnInfo.ErrorWarning[ewCounter].ErrorDescription, Environment.NewLine);
                    }

                    return errLine;
                }
                else
                {
                    // This throw is caught by the general handler below and returned as text
                    // starting with "Generic Exception:".
                    throw new Exception("GetMessageResponseRetrievalRequest: Unknown response type \"" +
                                        getResp.GetType() + "\".");
                }
            }
            catch (SoapException ex)
            {
                // The SOAP fault detail holds escaped XML as text, so its first child's inner text
                // is parsed again to reach the mailxml Fault element.
                var xDoc = new XmlDocument();
                xDoc.LoadXml(ex.Detail.FirstChild.InnerText);
                XmlNode fault = xDoc.GetElementsByTagName("mailxml:Fault")[0];
                if (fault != null)
                {
                    // Gives "code: description" from the first ErrorWarning; a missing child
                    // element here throws a null reference that escapes, since this catch is
                    // already handling.
                    string code = fault["mailxml:ErrorWarning"]["mailxml_defs:Code"].InnerText.Trim();
                    string desc = fault["mailxml:ErrorWarning"]["mailxml_defs:ErrorDescription"].InnerText;
                    return string.Format("{0}: {1}", code, desc);
                }
                else
                {
                    return "Fault Element Not Found: " + ex.Detail.InnerText;
                }
            }
            catch (WebException ex)
            {
                return "WebException: " + ex.ToString();
            }
            catch (Exception ex)
            {
                return "Generic Exception: " + ex.ToString();
            }
        }

        /// <summary>
        /// Check to make sure all requirements are in place to send a Full Service mailing.
        /// </summary>
        /// <returns></returns>
        public string[] CheckBatchRequirements()
        {
            // Any failure, including Trim on a null field, is wrapped as "Error checking batch
            // requirements".
            try
            {
                // Messages accumulate so all problems are reported together; an empty array means
                // the batch passes. The permit ZIP must be 9 characters; when no payment account
                // number is set, a mailing ZIP of 12345 matches a permit ZIP of 123456789, while
                // 54321 is flagged.
                var returnMsg = new List<string>();

                //Check Full Service
                if (ParentBatch.FullService == false)
                {
                    returnMsg.Add("This batch is not set to Full Service in FendaVia. Only Full Service mailings can be submitted with FendaVia eDocs." +
                        Environment.NewLine + Environment.NewLine + "In FendaVia, under the Presort settings, please change the Intelligent Mail Service Type to Full Service and run the batch again. If you do not re-run the batch as Full Service, the Intelligent Mail Barcodes for each mail piece will be incorrect and your mailing may be rejected by the USPS." +
                        Environment.NewLine + Environment.NewLine + "For more information, please contact Customer Support.");

                    // A non Full Service batch returns only this message, since the later checks
                    // do not matter until the batch is re-run.
                    return returnMsg.ToArray();
                }

                //Check CRID
                if (string.IsNullOrEmpty(ParentBatch.USPSMailerID.Trim()))
                    returnMsg.Add("USPS Mailer ID is missing for Intelligent Mail under Mailer Info in FendaVia.");

                //Check JalviNoMailingID (IM Mailing ID)
                if (string.IsNullOrEmpty(ParentBatch.JalviNoMailingID.Trim()))
                    returnMsg.Add("Batch does not have an IM Mailing ID. Please make sure Intelligent Mail is enabled in FendaVia and re-run this batch.");

                //Check SubmittingParty.CRID
                if (string.IsNullOrEmpty(ParentBatch.SubmittingParty.CRID.Trim()))
                {
                    // With no submitting party CRID, the message names the agent or permit holder
                    // whose name is filled but whose CRID is empty; the general message is added
                    // only if neither matched.
                    bool hasError = false;
                    if (ParentBatch.SubmitterPermitInfo.PermitHolderName != string.Empty && ParentBatch.SubmitterPermitInfo.PermitHolderCRID == string.Empty)
                    {
                        returnMsg.Add("CRID is missing for Mailing Agent under Mailer Info in FendaVia.");
                        hasError = true;
                    }

                    if (ParentBatch.PermitInformation.PermitHolderName != string.Empty && ParentBatch.PermitInformation.PermitHolderCRID == string.Empty)
                    {
                        returnMsg.Add("CRID is missing for Permit Holder under Mailer Info in FendaVia.");
                        hasError = true;
                    }

                    if (!hasError)
                        returnMsg.Add("CRID is missing for Submitting Party in FendaVia.");
                }

                //Check PermitNumber
                if (string.IsNullOrEmpty(ParentBatch.PermitInformation.PermitNumber.Trim()))
                    returnMsg.Add("Permit Number is missing for Permit Holder under Mailer Info in FendaVia.");

                //Check PermitHolderZip
                if (ParentBatch.PermitInformation.PermitZipP4.Trim().Length != 9)
                    returnMsg.Add("Zip+4 is missing or incomplete for Permit Zip under Mailer Info in FendaVia.");
                else if (ParentBatch.POofMailingZip.Trim().Length >= 5 && ParentBatch.POofMailingZip.Substring(0, 5) !=
                                                                          ParentBatch.PermitInformation.PermitZipP4
                                                                              .Substring(0, 5)
                            && ParentBatch.PermitInformation.PaymentAccountNumber == "")
                    returnMsg.Add("The \"Location Mailing from\" ZIP must match the first 5 digits of the Permit Holder's ZIP under Mailer Info in FendaVia.");

                //Check Entry Locale Key
                string localeKey = ParentBatch.LocaleKey;
                // A key ending in "matches)" is treated as missing, the same as an empty key.
                if (localeKey == string.Empty || localeKey.EndsWith("matches)"))
                    returnMsg.Add("The \"Entry Locale Key\" is missing under Mailer Info in FendaVia.");

                //Check Payment Type
                if (ParentBatch.PermitInformation.PermitType != permitTypeType.PI
                    && ParentBatch.PermitInformation.PermitType != permitTypeType.MT)
                    returnMsg.Add("Only \"Permit Imprint\" or \"Meter\" is allowed.  \"Precancelled Stamps\" payment type is not currently supported by FendaVia eDocs.");

                //Check PieceWeights with METERED_METHOD if MT
                string weightType = ParentBatch.PieceWeights;
                // Lowest-rate metering is accepted only for identical piece weights; the
                // comparison ignores case.
                if (ParentBatch.PermitInformation.PermitType == permitTypeType.MT
                    && weightType.ToUpper() != "IDENTICAL"
                    && ParentBatch.MeteredMethod.ToUpper() == "LOWEST")
                    returnMsg.Add("Metering at Lowest Rate is only valid for identical mailings. This mailing is configured as \"" + weightType + "\".");
                
                //Check CRID,Zip,Zip4 of Prepared
                if (ParentBatch.PreparedForName != "")
                {
                    // A filled "prepared for" name needs a non-empty CRID and a ZIP of at least 9
                    // characters.
                    if(ParentBatch.PreparedForCRID == "" || ParentBatch.PreparedForZip9.Length < 9)
                    returnMsg.Add("If the \"Mailing Prepared For\" section is populated in Mailing Info, then CRID, Zip, and Zip4 values for that section are required.");
                }

                return returnMsg.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception("Error checking batch requirements." + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// The shared file that names the current PostalOne log (read by SoapXmlLogger).
        /// </summary>
        internal static readonly string LogFileNameFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                               Path.DirectorySeparatorChar +
                               "ObleRen" + Path.DirectorySeparatorChar +
                               "LogFileName.txt";

        private void WriteLogFileName(string LogFile)
        {
            // FileMode.Create truncates any existing file, so it always holds just the latest log
            // path; the folder must already exist or this throws.
            FileStream fs = new FileStream(LogFileNameFile, FileMode.Create, FileAccess.Write);
            StreamWriter logFileStream = new StreamWriter(fs);
            logFileStream.WriteLine(LogFile);
            logFileStream.Flush();
            logFileStream.Close();
            fs.Close();
        }

        /// <summary>
        /// Maps the runtime environment to its service URL from Settings; any value not listed,
        /// including TEM itself, falls back to TEM.
        /// </summary>
        internal static string GetServiceURL(Common.eDocs.Enums.RuntimeEnvironment runEnvironment)
        {
            switch (runEnvironment)
            {
                case Common.eDocs.Enums.RuntimeEnvironment.Production:
                    return Settings.WebServiceURL.Mailing.PRD;
                case Common.eDocs.Enums.RuntimeEnvironment.CAT:
                    return Settings.WebServiceURL.Mailing.CAT;
                case Common.eDocs.Enums.RuntimeEnvironment.PREPROD:
                    return Settings.WebServiceURL.Mailing.PREPROD;
                case Common.eDocs.Enums.RuntimeEnvironment.FAKE:
                    return Settings.WebServiceURL.Mailing.FAKE;
                default:
                    return Settings.WebServiceURL.Mailing.TEM;
            }
        }

        #region Private Subclasses

        /// <summary>
        /// Holds the generated requests for one segment; each Serialized property serializes its
        /// request again on every read.
        /// </summary>
        internal class RequestGroup
        {
            public OpenMailingGroupRequest_262 OpenMailingGroup { get; set; }

            public string OpenMailingGroupSerialized
            {
                get { return SerializeRequest(this.OpenMailingGroup); }
            }

            public QualificationReportSummaryCreateRequest_262 QualificationReportSummaryCreate { get; set; }

            public string QualificationReportSummaryCreateSerialized
            {
                get { return SerializeRequest(this.QualificationReportSummaryCreate); }
            }

            public QualificationReportDetailCreateRequest_262 QualificationReportDetailCreate { get; set; }

            public string QualificationReportDetailCreateSerialized
            {
                get { return SerializeRequest(this.QualificationReportDetailCreate); }
            }

            public BundleDetailCreateRequest_262 BundleDetailCreate { get; set; }

            public string BundleDetailCreateSerialized
            {
                get { return SerializeRequest(this.BundleDetailCreate); }
            }

            public MailPieceCreateRequest_262 MailPieceCreate { get; set; }

            public string MailPieceCreateSerialized
            {
                get { return SerializeRequest(this.MailPieceCreate); }
            }

            public PostageStatementCreateRequest_262 PostageStatementCreate { get; set; }

            public string PostageStatementCreateSerialized
            {
                get { return SerializeRequest(this.PostageStatementCreate); }
            }

            /// <summary>
            /// A null request becomes an empty string rather than an error. Because a StringWriter
            /// is used, the XML declaration reports UTF-16 encoding.
            /// </summary>
            internal static string SerializeRequest(object Request)
            {
                if (Request == null)
                    return string.Empty;

                try
                {
                    var s = new XmlSerializer(Request.GetType());
                    string r;
                    using (var sw = new StringWriter())
                    {
                        s.Serialize(sw, Request);
                        r = sw.ToString();
                    }

                    return r;
                }
                catch (Exception ex)
                {
                    // Serializer failures are rethrown with the request type name and the original
                    // as inner exception.
                    throw new Exception("Error serializing message \"" + Request.GetType() + "\"." + Environment.NewLine +
                                        ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Same shape as RequestGroup for the two cancellation messages, with its own private copy
        /// of the serializer.
        /// </summary>
        private class CancelRequestGroup
        {
            public PostageStatementCancelRequest_262 PostageStatementCancel { get; set; }

            public string PostageStatementCancelSerialized
            {
                get { return SerializeRequest(this.PostageStatementCancel); }
            }

            public CloseMailingGroupRequest_262 CloseMailingGroup { get; set; }

            public string CloseMailingGroupSerialized
            {
                get { return SerializeRequest(this.CloseMailingGroup); }
            }

            private string SerializeRequest(object Request)
            {
                if (Request == null)
                    return string.Empty;

                try
                {
                    var s = new XmlSerializer(Request.GetType());
                    string r;
                    using (var sw = new StringWriter())
                    {
                        s.Serialize(sw, Request);
                        r = sw.ToString();
                    }

                    return r;
                }
                catch (Exception ex)
                {
                    throw new Exception("Error serializing message \"" + Request.GetType() + "\"." + Environment.NewLine +
                                        ex.Message, ex);
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens the IM data and batch PSData databases and builds the requests in workflow order:
        /// mailing group, qualification summary, detail, mail pieces, then postage statement. Both
        /// connections are closed in finally, and the PSData field is reset to null.
        /// </summary>
        private RequestGroup GenerateMailingRequests(string IMDataPath, string AMBatchPath)
        {
            var reqGroup = new RequestGroup();

            using (var cnPMData = DBUtilities.ConnectIMData_AccessDB(IMDataPath, dbPassword))
            {
                try
                {
                    // Stored in the field rather than a local, so it stays reachable through this
                    // instance while the helpers build requests.
                    cnPSData = DBUtilities.ConnectAccessDB(AMBatchPath + @"\PSData.mdb", dbPassword);

                    DBUtilities.OpenConnection(cnPMData);
                    DBUtilities.OpenConnection(cnPSData);

                    // Progress runs from 0 to 43 here; PrepareTasks continues from 50, so the two
                    // methods share one 0 to 100 scale.
                    ProgressUpdated(0, "Creating Mailing Group...");
                    var openMailingGroup = new USPSMailingGroup(this);
                    openMailingGroup.RetrieveData(cnPSData, ParentBatch.USPSMailerID);
                    reqGroup.OpenMailingGroup = openMailingGroup.GetOpenMailingGroupRequest();
                    openMailingGroup = null;

                    ProgressUpdated(13, "Generating Qual Summary Report...");
                    var qualReport = new QualificationReport(this);
                    // One QualificationReport instance serves the summary, detail and mail piece
                    // requests, so RetrieveData must run before all three.
                    qualReport.RetrieveData(cnPSData, ParentBatch.USPSMailerID);
                    reqGroup.QualificationReportSummaryCreate =
                        qualReport.GetQualificationReportSummaryCreateRequest();

                    ProgressUpdated(19, "Generating Qual Detail Report...");
                    reqGroup.QualificationReportDetailCreate =
                        qualReport.GetQualificationReportDetailCreateRequest();

                    ProgressUpdated(31, "Generating Mail Pieces/IMb Report...");
                    // The mail piece request is built from the Containers gathered by the same
                    // report instance.
                    reqGroup.MailPieceCreate = qualReport.GetMailPieceCreateRequest(qualReport.Containers);
                    qualReport = null;

                    ProgressUpdated(43, "Generating Postage Statement...");
                    var postageStatement = new PostageStatement(this);
                    postageStatement.RetrieveData(cnPSData, ParentBatch.USPSMailerID);
                    reqGroup.PostageStatementCreate = postageStatement.GetPostageStatementCreateRequest();
                    postageStatement = null;

                    return reqGroup;
                }
                catch (Exception ex)
                {
                    throw new Exception("Error generating mailing requests." + Environment.NewLine + ex.Message, ex);
                }
                finally
                {
                    if (cnPMData != null)
                    {
                        cnPMData.Close();
                        cnPMData.Dispose();
                    }

                    if (cnPSData != null)
                    {
                        cnPSData.Close();
                        cnPSData.Dispose();
                        cnPSData = null;
                    }
                }
            }
        }

        private CancelRequestGroup GenerateCancelRequests()
        {
            var reqGroup = new CancelRequestGroup();

            using (var cnPMData = DBUtilities.ConnectIMData_AccessDB(ParentBatch._settings.IMDataPath, dbPassword))
            {
                try
                {
                    DBUtilities.OpenConnection(cnPMData);
                    // The cancel requests are built without calling RetrieveData, unlike the
                    // create path.
                    var postageStatement = new PostageStatement(this);
                    reqGroup.PostageStatementCancel = postageStatement.GetPostageStatementCancelRequest();

                    var mailingGroup = new USPSMailingGroup(this);
                    reqGroup.CloseMailingGroup = mailingGroup.GetCloseMailingGroupRequest();

                    return reqGroup;
                }
                catch (Exception ex)
                {
                    throw new Exception(
                        "Error generating cancellation requests." + Environment.NewLine + ex.Message, ex);
                }
                finally
                {
                    if (cnPMData != null)
                    {
                        cnPMData.Close();
                        cnPMData.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// For meter permits only, rebuilds MeteredRateGroups from the batch PSData by grouping
        /// this segment's pieces by postage; for other permit types the dictionary is left
        /// unchanged.
        /// </summary>
        private void GetMeteredRateGroups(string batchPath)
        {
            OleDbDataReader dr = null;

            try
            {
                using (var cnPSData = DBUtilities.ConnectAccessDB(batchPath + @"\PSData.mdb", dbPassword))
                {
                    DBUtilities.OpenConnection(cnPSData);

                    // The inclusive tray range from the segment limits the query; a range of 1 and
                    // 40 becomes "TrayNo >= 1 AND TrayNo <= 40".
                    var range = GetPartialMailingContainerRange();

                    if (ParentBatch.PermitInformation.PermitType == permitTypeType.MT)
                    {
                        // Cleared first so a repeated call does not add duplicate keys.
                        MeteredRateGroups.Clear();

                        using (var command = new OleDbCommand())
                        {
                            command.Connection = cnPSData;

                            // Counts pieces for each postage amount, leaving out removed sequence
                            // numbers and sort level 26 and keeping only trays in the segment's
                            // range.
                            command.CommandText = @"SELECT " +
                                                  @"  Postage" +
                                                  @", COUNT(Postage) AS PieceCount " +
                                                  @" FROM " +
                                                  @"  AddressOutput " +
                                                  @" WHERE " +
                                                  @"  SeqNo NOT IN (SELECT SequenceNo FROM SequenceRemoved) AND " +
                                                  @"  SortLevel <> 26 AND " +
                                                  string.Format(@"  TrayNo >= {0} AND TrayNo <= {1} ", range[0],
                                                      range[1]) +
                                                  @" GROUP BY " +
                                                  @" Postage";
                            // Groups are labelled "1", "2", "3" and so on in the order the reader
                            // returns the rows.
                            int counter = 0;
                            DateTime startTime = DateTime.Now;
                            using (dr = command.ExecuteReader())
                            {
                                TimeSpan ts = DateTime.Now.Subtract(startTime);
                                dllLog.LogVerbose("GetMeteredRateGroups from BatchPSData :\t" + ts.Milliseconds,"PERFORMANCE");
                                while (dr.Read())
                                {
                                    counter++;

                                    // Postage is read as a float and converted to decimal, which
                                    // rounds the key to at most 7 significant digits.
                                    MeteredRateGroups.Add((decimal) (float) dr["Postage"],
                                        new Common.eDocs.Classes.MeteredRateGroup(counter.ToString(),
                                            (int) dr["PieceCount"]));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "Error getting Metered Rate Groups " + ParentBatch.JalviNoMailingID + "." + Environment.NewLine +
                    ex.Message, ex);
            }
            finally
            {
                // Runs whether or not the query succeeded, and leaves the PSData field null
                // afterwards.
                if (cnPSData != null)
                {
                    cnPSData.Close();
                    cnPSData.Dispose();
                    cnPSData = null;
                }
            }
        }
    }
}
