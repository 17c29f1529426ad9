// Stand-in for the postal web service (PostalOne Mail.XML 26.2) that USPSMailing.MailingService calls
// over SOAP 1.1, document/literal. It serves only the operations the program sends, keeps in memory the
// mailing groups and postage statements it was sent (with the IDs it assigns and their state), and
// answers from them: an accept with the IDs, or a reject with an error for a request that does not fit.
// A postage statement is answered "come back later" (a fault holding a tracking ID); its answer is then
// given by MessageResponseRetrieval_262 once it has been worked on. Sign-in is not checked.
// Requests are read and answers written with the program's own USPSMailing types, the way the client
// proxy does. Run: mono PostalOneStandIn.exe <port>   (listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using USPSMailing;

namespace PostalOneStandIn
{
    class Program
    {
        const string SoapNS = "http://schemas.xmlsoap.org/soap/envelope/";
        const string MailXmlNS = "http://delivery-tech.org/Specs/mailxml26.2/mailxml";
        const string MailXmlDefsNS = "http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs";

        static readonly string[] Served =
        {
            "OpenMailingGroup_262", "CloseMailingGroup_262", "QualificationReportSummaryCreate_262",
            "QualificationReportDetailCreate_262", "MailPieceCreate_262", "PostageStatementCreate_262",
            "PostageStatementCancel_262", "MessageResponseRetrieval_262"
        };

        // How long a postage statement is worked on before its answer can be retrieved.
        static readonly TimeSpan WorkTime = TimeSpan.FromSeconds(1);

        // Mailing group ID -> closed; statement ID -> its mailing group and whether it was cancelled.
        static readonly Dictionary<string, bool> GroupClosed = new Dictionary<string, bool>();
        static readonly Dictionary<string, string> StatementGroup = new Dictionary<string, string>();
        static readonly HashSet<string> CancelledStatements = new HashSet<string>();
        // Tracking ID -> the answer held for it and the time it becomes available.
        static readonly Dictionary<string, Tuple<object, DateTime>> Held = new Dictionary<string, Tuple<object, DateTime>>();

        // IDs are numeric and start from the clock, so a restarted stand-in does not reuse them.
        static long _lastID = long.Parse(DateTime.Now.ToString("yyMMddHHmm")) * 1000;

        static string NewID() => (++_lastID).ToString();

        static void Main(string[] args)
        {
            var operations = typeof(MailingService).GetMethods().Where(m => Served.Contains(m.Name))
                .ToDictionary(m => m.GetCustomAttribute<SoapDocumentMethodAttribute>().Action);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("PostalOne stand-in listening on " + listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, operations);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    WriteFault(context.Response, "soap:Server", "-", ex.Message, null);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        static void Answer(HttpListenerContext context, Dictionary<string, MethodInfo> operations)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            if (!operations.TryGetValue(action, out MethodInfo operation))
            {
                WriteFault(context.Response, "soap:Client", "-", "The operation \"" + action + "\" is not served here.", null);
                return;
            }

            var doc = new XmlDocument();
            doc.Load(context.Request.InputStream);
            var reader = new XmlNodeReader(doc.GetElementsByTagName("Body", SoapNS)[0]);
            reader.MoveToContent();
            reader.ReadStartElement();
            reader.MoveToContent();
            object request = ((object[])Serializer(operation, true).Deserialize(reader))[0];

            object response = Handle(request, out string trackingID);
            Console.WriteLine(operation.Name + ": " + Describe(response) + (trackingID == null ? "" : " (held, tracking ID " + trackingID + ")"));
            if (trackingID != null)
            {
                WriteFault(context.Response, "soap:Server", "1502",
                    "The message was accepted for processing; retrieve its response with tracking ID " + trackingID + ".", trackingID);
                return;
            }

            WriteEnvelope(context.Response, 200, w => Serializer(operation, false).Serialize(w, new[] { response }));
        }

        // Works the request against what the stand-in holds. A postage statement's answer is held
        // under a new tracking ID instead of being given at once.
        static object Handle(object request, out string trackingID)
        {
            trackingID = null;
            string problem = null;
            switch (request)
            {
                case OpenMailingGroupRequest_262 r:
                    string groupID = NewID();
                    GroupClosed[groupID] = false;
                    return new OpenMailingGroupResponse { Item = new OpenMailingGroupResponseOpenMailingGroupAccept { MailingGroupID = groupID, Status = MailxmlStatusType.Item0 } };

                case CloseMailingGroupRequest_262 r:
                    problem = GroupProblem(r.CloseMailingGroupRequest.MailingGroupID);
                    if (problem != null)
                        return new CloseMailingGroupResponse { Item = new CloseMailingGroupResponseCloseMailingGroupReject { ReturnInfo = Error(problem) } };
                    GroupClosed[r.CloseMailingGroupRequest.MailingGroupID] = true;
                    return new CloseMailingGroupResponse { Item = new CloseMailingGroupResponseCloseMailingGroupAccept { Status = MailxmlStatusType.Item0 } };

                // The qualification report summary and detail, like the mail pieces below, are
                // checked only for an open mailing group ID known here, and their content is
                // accepted as sent, where PostalOne validates it.
                case QualificationReportSummaryCreateRequest_262 r:
                    problem = GroupProblem(r.QualificationReportSummaryCreateRequest.MailingGroupID);
                    return new QualificationReportSummaryCreateResponse
                    {
                        Item = problem != null
                            ? (object)new QualificationReportSummaryCreateResponseQualificationReportSummaryCreateReject { ReturnInfo = Error(problem) }
                            : new QualificationReportSummaryCreateResponseQualificationReportSummaryCreateAccept { Status = MailxmlStatusType.Item0 }
                    };

                case QualificationReportDetailCreateRequest_262 r:
                    problem = GroupProblem(r.QualificationReportDetailCreateRequest.MailingGroupID);
                    return new QualificationReportDetailCreateResponse
                    {
                        Item = problem != null
                            ? (object)new QualificationReportDetailCreateResponseQualificationReportDetailCreateReject { ReturnInfo = Error(problem) }
                            : new QualificationReportDetailCreateResponseQualificationReportDetailCreateAccept { Status = MailxmlStatusType.Item0 }
                    };

                case MailPieceCreateRequest_262 r:
                    int at = Array.IndexOf(r.MailPieceCreateRequest.ItemsElementName ?? new ItemsChoiceType11[0], ItemsChoiceType11.MailingGroupID);
                    problem = GroupProblem(at < 0 ? null : (string)r.MailPieceCreateRequest.Items[at]);
                    return new MailPieceCreateResponse
                    {
                        Item = problem != null
                            ? (object)new MailPieceCreateResponseMailPieceCreateReject { ReturnInfo = Error(problem) }
                            : new MailPieceCreateResponseMailPieceCreateAccept { Status = MailxmlStatusType.Item0 }
                    };

                // No postage is worked out or checked here: any statement for an open group is
                // accepted with a new statement ID, where PostalOne computes the statement's
                // postage and checks what it claims.
                case PostageStatementCreateRequest_262 r:
                    string mailingGroupID = r.PostageStatementCreateRequest.MailingGroupID;
                    problem = GroupProblem(mailingGroupID);
                    object answer;
                    if (problem != null)
                        answer = new PostageStatementCreateResponsePostageStatementCreateReject { ReturnInfo = Error(problem) };
                    else
                    {
                        string statementID = NewID();
                        StatementGroup[statementID] = mailingGroupID;
                        answer = new PostageStatementCreateResponsePostageStatementCreateAccept
                        {
                            Items = new object[] { statementID },
                            ItemsElementName = new[] { ItemsChoiceType18.StatementID },
                            Status = MailxmlStatusType.Item0
                        };
                    }
                    trackingID = NewID();
                    var held = new PostageStatementCreateResponse { Item = answer };
                    Held[trackingID] = Tuple.Create((object)held, DateTime.Now + WorkTime);
                    return held;

                case PostageStatementCancelRequest_262 r:
                    string id = r.PostageStatementCancelRequest.StatementID;
                    if (!StatementGroup.TryGetValue(id ?? "", out string group) || group != r.PostageStatementCancelRequest.MailingGroupID)
                        problem = "500|The provided StatementID " + id + " could not be found in mailing group " + r.PostageStatementCancelRequest.MailingGroupID + ".";
                    else if (CancelledStatements.Contains(id))
                        problem = "501|Postage statement " + id + " is already cancelled.";
                    if (problem != null)
                        return new PostageStatementCancelResponse { Item = new PostageStatementCancelResponsePostageStatementCancelReject { ReturnInfo = Error(problem) } };
                    CancelledStatements.Add(id);
                    return new PostageStatementCancelResponse { Item = new PostageStatementCancelResponsePostageStatementCancelAccept { Status = MailxmlStatusType.Item0 } };

                case MessageResponseRetrievalRequest_262 r:
                    return r.MessageResponseRetrievalRequest.MessageResponse.Select(m => Retrieve(m.TrackingID)).ToArray();
            }

            throw new InvalidOperationException("Unexpected request " + request.GetType());
        }

        static object Retrieve(string trackingID)
        {
            string problem = null;
            if (!Held.TryGetValue(trackingID ?? "", out Tuple<object, DateTime> held))
                problem = "1503|No message is held for tracking ID " + trackingID + ".";
            else if (DateTime.Now < held.Item2)
                problem = "1502|The response for tracking ID " + trackingID + " is not available yet.";
            if (problem != null)
            {
                string[] parts = problem.Split('|');
                return new messageResponseNotAvailableResponseType
                {
                    TrackingID = trackingID,
                    ReturnInfo = new returnInfoType { ErrorWarning = new[] { new errorWarningType { Code = parts[0], ErrorDescription = parts[1] } } }
                };
            }
            return new messageResponseRetrievalResponseType
            {
                TrackingID = trackingID,
                Item = new messageResponseRetrievalResponseTypeQueryResults { Item = held.Item1 }
            };
        }

        // "code|description" when the mailing group can't take messages, else null.
        static string GroupProblem(string mailingGroupID)
        {
            if (!GroupClosed.TryGetValue(mailingGroupID ?? "", out bool closed))
                return "500|The Mailing Group ID " + mailingGroupID + " passed in was not valid.";
            if (closed)
                return "501|Mailing group " + mailingGroupID + " is already closed.";
            return null;
        }

        static basicReturnInfoType Error(string problem)
        {
            string[] parts = problem.Split('|');
            return new basicReturnInfoType { errorWarning = new[] { new errorWarningType { Code = parts[0], ErrorDescription = parts[1] } } };
        }

        static string Describe(object response)
        {
            object item = response is object[] items ? items.FirstOrDefault() : response.GetType().GetProperty("Item")?.GetValue(response);
            return item?.GetType().Name ?? "nothing";
        }

        // The XML serializer of an operation's request (its parameter) or response (its return value),
        // built from the proxy method's own attributes as the client builds it.
        static XmlSerializer Serializer(MethodInfo operation, bool request)
        {
            var member = request
                ? new XmlReflectionMember { MemberName = operation.GetParameters()[0].Name, MemberType = operation.GetParameters()[0].ParameterType, XmlAttributes = new XmlAttributes(operation.GetParameters()[0]) }
                : new XmlReflectionMember { MemberName = operation.Name + "Result", MemberType = operation.ReturnType, XmlAttributes = new XmlAttributes(operation.ReturnTypeCustomAttributes) };
            XmlMembersMapping mapping = new XmlReflectionImporter().ImportMembersMapping(operation.Name, "http://www.usps.com/postalone/services/mailxml/Mailing", new[] { member }, false);
            return XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
        }

        // A SOAP fault whose detail holds, as escaped text, the mailxml Fault the client reads:
        // ErrorWarning with Code, ErrorDescription and, for a held message, TrackingID.
        static void WriteFault(HttpListenerResponse response, string faultCode, string code, string description, string trackingID)
        {
            var fault = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(fault, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("mailxml", "Fault", MailXmlNS);
                w.WriteAttributeString("xmlns", "mailxml_defs", null, MailXmlDefsNS);
                w.WriteStartElement("mailxml", "ErrorWarning", MailXmlNS);
                w.WriteElementString("mailxml_defs", "Code", MailXmlDefsNS, code);
                w.WriteElementString("mailxml_defs", "ErrorDescription", MailXmlDefsNS, description);
                if (trackingID != null)
                    w.WriteElementString("mailxml_defs", "TrackingID", MailXmlDefsNS, trackingID);
                w.WriteEndElement();
                w.WriteEndElement();
            }

            WriteEnvelope(response, 500, w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNS);
                w.WriteElementString("faultcode", faultCode);
                w.WriteElementString("faultstring", description);
                w.WriteStartElement("detail");
                w.WriteElementString("MailXMLFault", fault.ToString());
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        static void WriteEnvelope(HttpListenerResponse response, int status, Action<XmlWriter> writeBody)
        {
            var body = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNS);
                w.WriteStartElement("soap", "Body", SoapNS);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }

            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
        }
    }
}
