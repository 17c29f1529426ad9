using System;
using System.Data.OleDb;
using USPSMailing;

namespace OBLEREN
{
    /// <summary>
    /// The qualification report summary, detail and mail-piece messages of a segment.
    /// </summary>
    public class QualificationReport : MessageGroup
    {
        public QualificationReport(SegmentMailingGroup smg) : base(smg)
        {
            WorkflowID = SegmentMailingGroup.PostalOneWorkflow.QualificationReport;
        }

        /// <summary>
        /// The segment's containers, read by RetrieveData.
        /// </summary>
        public ContainerInfoData[] Containers { get; set; }

        public override void SendMessage(Task Task)
        {
            throw new NotImplementedException();
        }

        public override void CheckStatus(Task Task)
        {
            throw new NotImplementedException();
        }

        public override void RetrieveData(OleDbConnection cnPSData, string USPSMailerID)
        {
            throw new NotImplementedException();
        }

        public QualificationReportSummaryCreateRequest_262 GetQualificationReportSummaryCreateRequest()
        {
            throw new NotImplementedException();
        }

        public QualificationReportDetailCreateRequest_262 GetQualificationReportDetailCreateRequest()
        {
            throw new NotImplementedException();
        }

        public MailPieceCreateRequest_262 GetMailPieceCreateRequest(ContainerInfoData[] Containers)
        {
            throw new NotImplementedException();
        }
    }
}
