/*
 * Checks the generated SOAP client for the mailing web service in two ways. First, each request
 * type the program sends must serialize with its authentication block. Second, a canned
 * OpenMailingGroup reply served by a local HTTP listener must be parsed back into typed objects.
 * The first test only builds objects in memory and runs each through XmlSerializer. The second
 * picks a free loopback port, serves one reply on a background task, calls the client at that URL,
 * and then inspects both the raw request body and the parsed response.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using USPSMailing;
using Xunit;

public class MailingServiceTests
{
    /// <summary>
    /// A new object on each call, so no two requests share an authentication instance; the
    /// serialization check below looks for this UserId in every request.
    /// </summary>
    static AuthenticationInfoType Login() => new AuthenticationInfoType { UserId = "u", UserPassword = "p" };

    [Fact]
    public void ClientBuildsAndEveryRequestTheProgramSendsSerializes()
    {
        // The client reflects all 33 operations when it is created.
        new MailingService().Dispose();

        // ItemsElementName and Items form an XmlSerializer choice pair: the name at each index
        // tells the serializer which element to write for the value at the same index. Both arrays
        // must therefore have the same length and order, here PermitNumber with "123", PermitType
        // with PI and PermitZip4 with "123450001".
        var permit = new permitPublicationDataType
        {
            ItemsElementName = new[] { ItemsChoiceType1.PermitNumber, ItemsChoiceType1.PermitType, ItemsChoiceType1.PermitZip4 },
            Items = new object[] { "123", permitTypeType.PI, "123450001" },
        };
        // Each *Specified flag set to true makes XmlSerializer write the matching optional
        // value-type field; with a flag left false, that element would be left out of the XML.
        var statement = new createPostageStatementType
        {
            ExtraServiceData = new[] { new ExtraServiceData { ServiceCode = serviceCodeType.CM, TotalPieces = "10", TotalAmount = 33, TotalAmountSpecified = true } },
            PostageStatementLineItemData = new[] { new PostageStatementLineItemData {
                BarcodeRate = barcodeRateType.O, BarcodeRateSpecified = true,
                ChargeableContainerLevel = chargeableContainerLevelType.Item5, ChargeableContainerLevelSpecified = true } },
        };
        object[] requests =
        {
            new OpenMailingGroupRequest_262 { AuthenticationInfo = Login(), OpenMailingGroupRequest = new OpenMailingGroupRequest { MailingGroupData = new mailingGroupDataType { PermitPublicationData = permit } } },
            new CloseMailingGroupRequest_262 { AuthenticationInfo = Login(), CloseMailingGroupRequest = new CloseMailingGroupRequest { MailingGroupID = "0" } },
            new QualificationReportSummaryCreateRequest_262 { AuthenticationInfo = Login(), QualificationReportSummaryCreateRequest = new QualificationReportSummaryCreateRequest() },
            new QualificationReportDetailCreateRequest_262 { AuthenticationInfo = Login(), QualificationReportDetailCreateRequest = new QualificationReportDetailCreateRequest() },
            new MailPieceCreateRequest_262 { AuthenticationInfo = Login(), MailPieceCreateRequest = new MailPieceCreateRequest() },
            new PostageStatementCreateRequest_262 { AuthenticationInfo = Login(), PostageStatementCreateRequest = new PostageStatementCreateRequest { CreatePostageStatement = statement } },
            new PostageStatementCancelRequest_262 { AuthenticationInfo = Login(), PostageStatementCancelRequest = new PostageStatementCancelRequest { StatementID = "1" } },
            new MessageResponseRetrievalRequest_262 { AuthenticationInfo = Login(), MessageResponseRetrievalRequest = new MessageResponseRetrievalRequest
                { MessageResponse = new[] { new messageResponseRetrievalRequestType { TrackingID = "t" } } } },
        };
        // Eight requests are checked, one per operation the program sends; the client's other
        // operations are not serialized here.
        foreach (object request in requests)
        {
            var xml = new StringWriter();
            // The serializer is built for the runtime type of each request, so an invalid mapping
            // on any of these types throws here and fails the test.
            new XmlSerializer(request.GetType()).Serialize(xml, request);
            // A plain text match, so it also requires the element to be written without a
            // namespace prefix.
            Assert.Contains("<UserId>u</UserId>", xml.ToString());
        }
    }

    [Fact]
    public void OpenMailingGroupAcceptIsReadBackThroughTheClient()
    {
        // The response and accept elements use the mm namespace, while the MailingGroupID
        // attribute and errorWarning use the defs namespace, so the asserts below exercise both
        // namespace mappings.
        const string envelope =
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
            "<OpenMailingGroupResponse xmlns=\"http://delivery-tech.org/Specs/mailxml26.2/mailxml_mm\" xmlns:defs=\"http://delivery-tech.org/Specs/mailxml26.2/mailxml_defs\">" +
            "<OpenMailingGroupAccept defs:MailingGroupID=\"4711\"><ReturnInfo><defs:errorWarning><defs:Code>W1</defs:Code></defs:errorWarning></ReturnInfo><Status>0</Status></OpenMailingGroupAccept>" +
            "</OpenMailingGroupResponse></soap:Body></soap:Envelope>";
        // Binding to port 0 lets the OS choose a free port; the listener is stopped at once so
        // HttpListener can take that port.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        string sent = null;
        // The server runs on a separate task because the client call below blocks until the reply
        // arrives; it serves exactly one request.
        Task server = Task.Run(() =>
        {
            HttpListenerContext call = listener.GetContext();
            sent = new StreamReader(call.Request.InputStream).ReadToEnd();
            byte[] body = Encoding.UTF8.GetBytes(envelope);
            call.Response.ContentType = "text/xml; charset=utf-8";
            call.Response.OutputStream.Write(body, 0, body.Length);
            // Closing the response sends it and completes the client's call.
            call.Response.Close();
        });

        OpenMailingGroupResponse response;
        using (var service = new MailingService { Url = url })
        {
            response = service.OpenMailingGroup_262(new OpenMailingGroupRequest_262 { AuthenticationInfo = Login(), OpenMailingGroupRequest = new OpenMailingGroupRequest() });
        }
        // Wait rethrows any exception from the server task and ensures sent is assigned before the
        // asserts read it.
        server.Wait();
        listener.Stop();

        Assert.Contains("<OpenMailingGroupRequest_262 xmlns=\"http://www.usps.com/postalone/services/mailxml/Mailing\">", sent);
        // Item holds whichever choice the reply carried; the envelope above contains
        // OpenMailingGroupAccept, so that type is expected.
        var accept = Assert.IsType<OpenMailingGroupResponseOpenMailingGroupAccept>(response.Item);
        Assert.Equal("4711", accept.MailingGroupID);
        // The Status text "0" maps to the enum member Item0.
        Assert.Equal(MailxmlStatusType.Item0, accept.Status);
        Assert.Equal("W1", accept.ReturnInfo.errorWarning[0].Code);
    }
}
